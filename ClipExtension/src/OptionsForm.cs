/*
 * Runs the options dialog: SetUp copies an AllOptions instance into the controls and builds one
 * settings tab per loaded processor and format supporter plugin, and the OK button writes
 * everything back. SetUp must run before the form is shown, because it sets the AllOptions,
 * ControllerFactory and GeneralCommandTable members that the rest of the code reads. Pasters are
 * held as clones and the font as a copy while the dialog is open. So changes to those reach
 * AllOptions only through UpdateToAllOptions on OK, and Cancel leaves them as they were.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Velnelia;
using Velnelia.Windows.Forms;
using Velnelia.IO;
using Velnelia.Windows.Forms.AutoGeneration;
using ClipExtension.Main;
using ClipExtension.Plugins;
using ClipExtension.Options;
using ClipExtension.Controls;

namespace ClipExtension
{
    public partial class OptionsForm : Form
    {
        public OptionsForm()
        {
            InitializeComponent();
            // Must come after InitializeComponent, which is what creates fontDialog1.
            InitializeFontDialog1();
        }

        /// <summary>
        /// Hides the dialog's effects section (underline, strikeout, colour), its Apply and Help
        /// buttons and vertical fonts. Only face, style and size can be picked; colours come from
        /// the separate colour buttons.
        /// </summary>
        private void InitializeFontDialog1()
        {
            fontDialog1.ShowEffects = false;
            fontDialog1.ShowApply = false;
            fontDialog1.ShowHelp = false;
            fontDialog1.AllowVerticalFonts = false;
        }

        /// <summary>
        /// Ranges are set before UpdateRemainedFromAllOptions assigns values, because
        /// NumericUpDown.Value throws ArgumentOutOfRangeException outside Minimum..Maximum. With
        /// the default maximum of 100, a stored history count of 500 would throw.
        /// </summary>
        public void SetUp(AllOptions allOptions, ClipboardManipulator clipboardManipulator, ControllerFactory controllerFactory, CommandTable<GeneralCommandArgs> generalCommandTable)
        {
            MaxShowItemCountLabeledNumericUpDown.NumericUpDown.Maximum = 1000;
            MaxShowItemCountLabeledNumericUpDown.NumericUpDown.Increment = 10;

            MaxHistoryItemCountLabeledNumericUpDown.NumericUpDown.Maximum = 1000000;
            MaxHistoryItemCountLabeledNumericUpDown.NumericUpDown.Increment = 10;
            MaxHistoryItemCountLabeledNumericUpDown.NumericUpDown.ThousandsSeparator = true;

            CopyReTryDelayLabeledNumericUpDown.NumericUpDown.Maximum = 1000;
            // Together with the maximum, this limits the retry delay to 50..1000. A stored value
            // outside that range makes the later Value assignment throw.
            CopyReTryDelayLabeledNumericUpDown.NumericUpDown.Minimum = 50;
            CopyReTryDelayLabeledNumericUpDown.NumericUpDown.Increment = 10;

            // Minimum stays at the NumericUpDown default of 0, so 0..20 retries are accepted.
            CopyReTryTimesLabeledNumericUpDown.NumericUpDown.Maximum = 20;

            BeforePasteDelayLabeledNumericUpDown.NumericUpDown.Maximum = 1000;
            BeforePasteDelayLabeledNumericUpDown.NumericUpDown.Minimum = 50;
            BeforePasteDelayLabeledNumericUpDown.NumericUpDown.Increment = 10;
            //{ 間隔

            CheckAndRegisterChainIntervalLabeledNumericUpDown.NumericUpDown.Maximum = 3600000;
            // With a maximum of 3,600,000 milliseconds (one hour), each arrow press moves 10
            // seconds, which is 360 steps from 0 to the top.
            CheckAndRegisterChainIntervalLabeledNumericUpDown.NumericUpDown.Increment = 10000;
            CheckAndRegisterChainIntervalLabeledNumericUpDown.NumericUpDown.ThousandsSeparator = true;
            //} 間隔

            AllOptions = allOptions;
            // These must be stored before SetUpAllPluginTabPages, which reads AllOptions for the
            // priority lists and uses ControllerFactory in CreateTabPage.
            ControllerFactory = controllerFactory;
            GeneralCommandTable = generalCommandTable;

            tabControlFormats.Dock = DockStyle.Fill;
            tabControlProcessors.Dock = DockStyle.Fill;
            // Fills ControllerCollection with one controller per plugin. UpdateToControlAll below
            // then loads each of those controls from its plugin.
            SetUpAllPluginTabPages(clipboardManipulator);

            UpdateRemainedFromAllOptions();
            // Runs after the plugin tabs exist, so every controller added in CreateTabPage gets
            // its initial values.
            ControllerCollection.UpdateToControlAll();
        }


        //{ プラグイン用タブページの生成

        private void SetUpAllPluginTabPages(ClipboardManipulator clipboardManipulator)
        {
            // Batches the layout work caused by adding the plugin tab pages into one pass at
            // ResumeLayout.
            tabControl1.SuspendLayout();

            SetUpLabeledPluginsPreferenceBox(clipboardManipulator.Processors.Items, ProcessorsLabeledPluginsPreferenceBox, AllOptions.CommonOptions.ProcessorsPluginsPreference);
            SetUpLabeledPluginsPreferenceBox(clipboardManipulator.FormatSupporterUnit.PluginContainer.Items, FormatSupportersLabeledPluginsPreferenceBox, AllOptions.CommonOptions.FormatSupportersPluginsPreference);

            SetUpPluginTabPages(clipboardManipulator.Processors.Items, tabControlProcessors);
            SetUpPluginTabPages(clipboardManipulator.FormatSupporterUnit.PluginContainer.Items, tabControlFormats);

            tabControl1.ResumeLayout();
        }

        /// <summary>
        /// The priority list shows the saved IDs in their saved order. The default list shows the
        /// remaining loaded plugins. With plugins A, B, C and saved priority [C], the priority box
        /// holds C and the default box holds A, B. A saved ID with no loaded plugin still appears
        /// in the priority list. The title replaces the designer placeholder.
        /// </summary>
        private void SetUpLabeledPluginsPreferenceBox<T>(IEnumerable<Lazy<T, IPluginMetadata>> plugins, LabeledPluginsPreferenceBox labeledPluginsPreferenceBox, PluginsPreference preference)
        {
            labeledPluginsPreferenceBox.PluginsPreferenceBox.PriorityListBox.Items.AddRange(preference.PriorityIDs.ToArray());
            labeledPluginsPreferenceBox.PluginsPreferenceBox.DefaultListBox.Items.AddRange(CreateDefaultItems(plugins, preference));
            labeledPluginsPreferenceBox.TitleText = "動作順序（再起動後に有効）";
            labeledPluginsPreferenceBox.Dock = DockStyle.Fill;
        }

        private object[] CreateDefaultItems<T>(IEnumerable<Lazy<T, IPluginMetadata>> plugins, PluginsPreference preference)
        {
            var pluginIDs = CreatePluginIDList(plugins);
            // Except compares PluginID values with their default equality and returns distinct
            // results, so a plugin ID that occurs twice is listed only once.
            return pluginIDs.Except(preference.PriorityIDs).ToArray();
        }

        private List<PluginID> CreatePluginIDList<T>(IEnumerable<Lazy<T, IPluginMetadata>> plugins)
        {
            List<PluginID> createds = new List<PluginID>();
            foreach (var plugin in plugins)
            {
                createds.Add(PluginID.Create(plugin.Metadata));
            }
            return createds;
        }

        private void SetUpPluginTabPages<T>(IEnumerable<Lazy<T, IPluginMetadata>> plugins, TabControl parent)
        {
            foreach (var plugin in plugins)
            {
                // Plugin pages are appended after the designer's general page, in the order the
                // plugins are enumerated.
                parent.TabPages.Add(CreateTabPage(plugin));
            }
        }

        private TabPage CreateTabPage<T>(Lazy<T, IPluginMetadata> plugin)
        {
            // The tab caption is the plugin's metadata name.
            TabPage tp = new TabPage(plugin.Metadata.Name);
            // Reading plugin.Value forces creation of the lazily loaded plugin instance, so
            // opening the dialog instantiates every plugin.
            Controller controller = ControllerFactory.Create(plugin.Value);
            controller.Control.Dock = DockStyle.Fill;
            // Registration is what lets SetUp and the OK handler sync this control with its plugin
            // through ControllerCollection.
            ControllerCollection.Add(controller);
            tp.Controls.Add(controller.Control);
            return tp;
        }
        //} プラグイン用タブページの生成

        private void UpdateRemainedFromAllOptions()
        {
            // The font is cloned so the sample text box never shares a Font object with the
            // options, which the dialog may replace while open.
            labeledTextBoxFontSample.TextBox.Font = (Font)AllOptions.IncrementalSearchFormOptions.Font.Clone();
            labeledTextBoxFontSample.TextBox.ForeColor = AllOptions.IncrementalSearchFormOptions.ForeColor;
            labeledTextBoxFontSample.TextBox.BackColor = AllOptions.IncrementalSearchFormOptions.BackColor;
            ShowIncrementalSearchFormLabeledCombinationKeysBox.CombinationKeysBox.CombinationKeys = AllOptions.CommonOptions.ShowIncrementalSearchFormKey;
            ShowRepositoryEditFormLabeledCombinationKeysBox1.CombinationKeysBox.CombinationKeys = AllOptions.CommonOptions.ShowRepositoryEditFormKey;
            ShowGeneralCommandSearchFormLabeledCombinationKeysBox.CombinationKeysBox.CombinationKeys = AllOptions.CommonOptions.ShowGeneralCommandSearchFormKey;
            CopyAndPasteLabeledKeysBox.KeysBox.KeyData = AllOptions.IncrementalSearchFormOptions.CopyAndPasteKey;
            CopyLabeledKeysBox.KeysBox.KeyData = AllOptions.IncrementalSearchFormOptions.CopyKey;
            ShowCommandSearchFormLabeledKeysBox.KeysBox.KeyData = AllOptions.IncrementalSearchFormOptions.ShowCommandSearchFormKey;
            // These assignments rely on the ranges set in SetUp. The int values convert implicitly
            // to decimal.
            MaxHistoryItemCountLabeledNumericUpDown.NumericUpDown.Value = AllOptions.CommonOptions.MaxHistoryItemCount;
            MaxShowItemCountLabeledNumericUpDown.NumericUpDown.Value = AllOptions.IncrementalSearchFormOptions.MaxShowItemCount;
            CopyReTryDelayLabeledNumericUpDown.NumericUpDown.Value = AllOptions.CommonOptions.CopyReTryDelay;
            CopyReTryTimesLabeledNumericUpDown.NumericUpDown.Value = AllOptions.CommonOptions.CopyReTryTimes;
            BeforePasteDelayLabeledNumericUpDown.NumericUpDown.Value = AllOptions.CommonOptions.BeforePasteDelay;
            CheckAndRegisterChainEnabledCheckBox.Checked = AllOptions.CommonOptions.CheckAndRegisterChainEnabled;
            CheckAndRegisterChainIntervalLabeledNumericUpDown.NumericUpDown.Value = AllOptions.CommonOptions.CheckAndRegisterChainInterval;
            //{ ペースター

            List<Paster> copyPasters = new List<Paster>();
            foreach (var paster in AllOptions.CommonOptions.Pasters)
            {
                copyPasters.Add(paster.Clone());
            }
            PastersUpDownListBox.ListBox.Items.AddRange(copyPasters.ToArray());
            //} ペースター

            //{ コマンド
            GeneralCommandHotKeysListBox.Items.AddRange(AllOptions.CommonOptions.GeneralCommandKeys.Cast<Object>().ToArray());
            //} コマンド
        }

        /// <summary>
        /// Mirrors UpdateRemainedFromAllOptions in the other direction. The decimal-to-int casts
        /// lose nothing, because the up-down controls keep the default zero decimal places.
        /// </summary>
        private void UpdateToAllOptions()
        {
            AllOptions.IncrementalSearchFormOptions.Font = (Font)labeledTextBoxFontSample.TextBox.Font.Clone();
            AllOptions.IncrementalSearchFormOptions.ForeColor = labeledTextBoxFontSample.TextBox.ForeColor;
            AllOptions.IncrementalSearchFormOptions.BackColor = labeledTextBoxFontSample.TextBox.BackColor;
            AllOptions.CommonOptions.ShowIncrementalSearchFormKey = ShowIncrementalSearchFormLabeledCombinationKeysBox.CombinationKeysBox.CombinationKeys;
            AllOptions.CommonOptions.ShowRepositoryEditFormKey = ShowRepositoryEditFormLabeledCombinationKeysBox1.CombinationKeysBox.CombinationKeys;
            AllOptions.CommonOptions.ShowGeneralCommandSearchFormKey = ShowGeneralCommandSearchFormLabeledCombinationKeysBox.CombinationKeysBox.CombinationKeys;
            AllOptions.IncrementalSearchFormOptions.CopyAndPasteKey = CopyAndPasteLabeledKeysBox.KeysBox.KeyData;
            AllOptions.IncrementalSearchFormOptions.CopyKey = CopyLabeledKeysBox.KeysBox.KeyData;
            AllOptions.IncrementalSearchFormOptions.ShowCommandSearchFormKey = ShowCommandSearchFormLabeledKeysBox.KeysBox.KeyData;
            AllOptions.CommonOptions.MaxHistoryItemCount = (int)MaxHistoryItemCountLabeledNumericUpDown.NumericUpDown.Value;
            AllOptions.IncrementalSearchFormOptions.MaxShowItemCount = (int)MaxShowItemCountLabeledNumericUpDown.NumericUpDown.Value;
            AllOptions.CommonOptions.CopyReTryDelay = (int)CopyReTryDelayLabeledNumericUpDown.NumericUpDown.Value;
            AllOptions.CommonOptions.CopyReTryTimes = (int)CopyReTryTimesLabeledNumericUpDown.NumericUpDown.Value;
            AllOptions.CommonOptions.BeforePasteDelay = (int)BeforePasteDelayLabeledNumericUpDown.NumericUpDown.Value;

            AllOptions.CommonOptions.CheckAndRegisterChainEnabled = CheckAndRegisterChainEnabledCheckBox.Checked;
            AllOptions.CommonOptions.CheckAndRegisterChainInterval = (int)CheckAndRegisterChainIntervalLabeledNumericUpDown.NumericUpDown.Value;
            // Priority order is rebuilt from the list box order as the user left it. The setting
            // takes effect only after a restart, as the box title says.
            AllOptions.CommonOptions.ProcessorsPluginsPreference.PriorityIDs = ProcessorsLabeledPluginsPreferenceBox.PluginsPreferenceBox.PriorityListBox.Items.Cast<PluginID>().ToList();
            AllOptions.CommonOptions.FormatSupportersPluginsPreference.PriorityIDs = FormatSupportersLabeledPluginsPreferenceBox.PluginsPreferenceBox.PriorityListBox.Items.Cast<PluginID>().ToList();
            //{ ペースター
            AllOptions.CommonOptions.Pasters.Clear();
            foreach (var paster in PastersUpDownListBox.ListBox.Items)
            {
                AllOptions.CommonOptions.Pasters.Add((Paster)paster);
            }
            //} ペースター

            //{ コマンド
            AllOptions.CommonOptions.GeneralCommandKeys = new Dictionary<string, Velnelia.Windows.Forms.CombinationKeys>();
            foreach (KeyValuePair<string, CombinationKeys> item in GeneralCommandHotKeysListBox.Items)
            {
                AllOptions.CommonOptions.GeneralCommandKeys.Add(item.Key, item.Value);
            }
            //} コマンド
        }

        /// <summary>
        /// Plugin controllers are written before AllOptions. Setting DialogResult then closes the
        /// modal form. An exception in either step leaves the dialog open with no result set.
        /// </summary>
        private void okCancelPanel1_OKButton_Click(object sender, EventArgs e)
        {
            ControllerCollection.UpdateToTargetAll();
            UpdateToAllOptions();
            DialogResult = DialogResult.OK;
        }

        private void toolStripButtonRemove_Click(object sender, EventArgs e)
        {
            ListBoxHelper.RemoveSelectedItems(PastersUpDownListBox.ListBox);
        }

        /// <summary>
        /// The instance handed to PasterEditForm.SetUp is the one appended, and only when the form
        /// returns OK.
        /// </summary>
        private void toolStripButtonAdd_Click(object sender, EventArgs e)
        {
            using (PasterEditForm form = new PasterEditForm())
            {
                Paster paster = new Paster();
                form.SetUp(paster);
                if (form.ShowDialog() == DialogResult.OK)
                {
                    PastersUpDownListBox.ListBox.Items.Add(paster);
                }
            }
        }

        private void toolStripButtonEdit_Click(object sender, EventArgs e)
        {
            EditPaster();
        }

        private void EditPaster()
        {
            // Editing needs exactly one selected item; with none or several selected, nothing
            // happens.
            if (PastersUpDownListBox.ListBox.SelectedItems.Count != 1) return;
            using (PasterEditForm form = new PasterEditForm { StartPosition = FormStartPosition.CenterParent })
            {
                Paster paster = (Paster)PastersUpDownListBox.ListBox.SelectedItem;
                form.SetUp(paster);
                if (form.ShowDialog() == DialogResult.OK)
                {
                    // The same instance that was edited is put back into the selected slot.
                    ListBoxHelper.ReplaceSelectedItem(PastersUpDownListBox.ListBox, paster);
                }
            }
        }

        private void toolStripButtonCopy_Click(object sender, EventArgs e)
        {
            // The copy is a clone appended at the end, so editing it does not affect the source
            // entry.
            if (PastersUpDownListBox.ListBox.SelectedItems.Count == 1)
            {
                Paster paster = ((Paster)PastersUpDownListBox.ListBox.SelectedItem).Clone();
                PastersUpDownListBox.ListBox.Items.Add(paster);
            }
        }

        private void PastersUpDownListBox_ListBox_DoubleClick(object sender, EventArgs e)
        {
            EditPaster();
        }

        private void GeneralCommandHotKeysListBox_DoubleClick(object sender, EventArgs e)
        {
            EditGeneralCommandHotKey();
        }

        private void toolStripButtonEditGeneralCommandHotKey_Click(object sender, EventArgs e)
        {
            EditGeneralCommandHotKey();
        }

        private void toolStripButtonRemoveGeneralCommandHotKeys_Click(object sender, EventArgs e)
        {
            ListBoxHelper.RemoveSelectedItems(GeneralCommandHotKeysListBox);
        }

        /// <summary>
        /// Builds a new KeyValuePair because pairs are immutable, and swaps it into the selected
        /// slot on OK. With none or several items selected, it does nothing.
        /// </summary>
        private void EditGeneralCommandHotKey()
        {
            if (GeneralCommandHotKeysListBox.SelectedItems.Count != 1) return;
            KeyValuePair<string, CombinationKeys> item = (KeyValuePair<string, CombinationKeys>)GeneralCommandHotKeysListBox.SelectedItem;
            using (CombinationKeysEditForm form = new CombinationKeysEditForm { StartPosition = FormStartPosition.CenterParent, Text = item.Key, CombinationKeys = item.Value })
            {
                if (form.ShowDialog() == DialogResult.OK)
                {
                    CombinationKeys editedCombinationKeys = form.CombinationKeys;
                    // A result with no main key is replaced by a fresh CombinationKeys. For
                    // example, Ctrl alone with KeyCode None is stored as an empty combination.
                    if (editedCombinationKeys.KeyCode == Keys.None) editedCombinationKeys = new CombinationKeys();
                    KeyValuePair<string, CombinationKeys> editedItem = new KeyValuePair<string, CombinationKeys>(item.Key, editedCombinationKeys);
                    ListBoxHelper.ReplaceSelectedItem(GeneralCommandHotKeysListBox, editedItem);
                }
            }
        }

        private void toolStripButtonAddGeneralCommandHotKey_Click(object sender, EventArgs e)
        {
            // Several commands can be chosen at once. Names already in the list are skipped, which
            // keeps the dictionary built on OK free of duplicate keys. New entries start with an
            // empty CombinationKeys.
            using (SelectForm form = new SelectForm { Text = "コマンド", SelectionMode = SelectionMode.MultiExtended })
            {
                form.SetSource(GeneralCommandTable.Commands);
                if (form.ShowDialog() == DialogResult.OK)
                {
                    foreach (Command<GeneralCommandArgs> item in form.SelectedItems)
                    {
                        if (!ContainsSameNameItemFromGeneralCommandHotKeysListBox(item.Name))
                        {
                            var newItem = new KeyValuePair<string, CombinationKeys>(item.Name, new CombinationKeys());
                            GeneralCommandHotKeysListBox.Items.Add(newItem);
                        }
                    }
                }
            }
        }

        private bool ContainsSameNameItemFromGeneralCommandHotKeysListBox(string name)
        {
            // A linear scan over the list box items, comparing names with ordinal string equality.
            return GeneralCommandHotKeysListBox.Items.Cast<KeyValuePair<string, CombinationKeys>>().Any(item => item.Key == name);
        }

        private void buttonFont_Click(object sender, EventArgs e)
        {
            // The dialog starts from a copy of the sample font, and the chosen font is cloned
            // again so the text box owns its own object.
            fontDialog1.Font = (Font)labeledTextBoxFontSample.TextBox.Font.Clone();
            if (fontDialog1.ShowDialog() == DialogResult.OK)
            {
                labeledTextBoxFontSample.TextBox.Font = (Font)fontDialog1.Font.Clone();
            }
        }

        private void buttonTextForeColor_Click(object sender, EventArgs e)
        {
            labeledTextBoxFontSample.TextBox.ForeColor = GetColorWithDialog(labeledTextBoxFontSample.TextBox.ForeColor);
        }

        private void buttonTextBackColor_Click(object sender, EventArgs e)
        {
            labeledTextBoxFontSample.TextBox.BackColor = GetColorWithDialog(labeledTextBoxFontSample.TextBox.BackColor);
        }

        /// <summary>
        /// Returns initialColor when the dialog is cancelled, so the calling buttons reassign the
        /// unchanged colour. The dialog is disposed on both paths.
        /// </summary>
        private Color GetColorWithDialog(Color initialColor)
        {
            using (ColorDialog colorDialog = new ColorDialog { Color = initialColor })
            {
                if (colorDialog.ShowDialog() == DialogResult.OK)
                {
                    return colorDialog.Color;
                }
            }

            return initialColor;
        }
    }
}
