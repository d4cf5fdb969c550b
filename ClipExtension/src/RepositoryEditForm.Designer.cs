using ClipExtension.Controls;
namespace ClipExtension
{
  partial class RepositoryEditForm
  {
    /// <summary>
    /// Variable nécessaire au concepteur.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Libérer toutes les ressources utilisées.
    /// </summary>
    /// <param name="disposing">true si les ressources managées doivent être supprimées ; sinon, false.</param>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Code généré par le Concepteur Windows Form

    /// <summary>
    /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
    /// le contenu de cette méthode avec l'éditeur de code.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RepositoryEditForm));
      this.RootTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
      this.HistoryLabel = new System.Windows.Forms.Label();
      this.HistoryToolStrip = new System.Windows.Forms.ToolStrip();
      this.toolStripButtonHistoryEditSelectedItem = new System.Windows.Forms.ToolStripButton();
      this.toolStripButtonHistoryRemoveSelectedItems = new System.Windows.Forms.ToolStripButton();
      this.toolStripButtonHistoryShowCommandSearchForm = new System.Windows.Forms.ToolStripButton();
      this.toolStripButtonMoveToFavorites = new System.Windows.Forms.ToolStripButton();
      this.HistoryDataUnitsViewer = new ClipExtension.Controls.DataUnitsViewer();
      this.FavoritesLabel = new System.Windows.Forms.Label();
      this.FavoritesToolStrip = new System.Windows.Forms.ToolStrip();
      this.toolStripButtonFavoritesEditSelectedItem = new System.Windows.Forms.ToolStripButton();
      this.toolStripButtonFavoritesRemoveSelectedItems = new System.Windows.Forms.ToolStripButton();
      this.toolStripButtocnFavoritesShowCommandSearchForm = new System.Windows.Forms.ToolStripButton();
      this.toolStripButtonFavoritesAddTags = new System.Windows.Forms.ToolStripButton();
      this.toolStripButtonFavoritesRemoveTags = new System.Windows.Forms.ToolStripButton();
      this.toolStripButtonMoveToHistory = new System.Windows.Forms.ToolStripButton();
      this.FavoritesDataUnitsViewer = new ClipExtension.Controls.DataUnitsViewer();
      this.toolStripButtonHistoryAddTags = new System.Windows.Forms.ToolStripButton();
      this.toolStripButtonHistoryRemoveTags = new System.Windows.Forms.ToolStripButton();
      this.RootTableLayoutPanel.SuspendLayout();
      this.HistoryToolStrip.SuspendLayout();
      this.FavoritesToolStrip.SuspendLayout();
      this.SuspendLayout();
      // 
      // RootTableLayoutPanel
      // 
      this.RootTableLayoutPanel.ColumnCount = 2;
      this.RootTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
      this.RootTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
      this.RootTableLayoutPanel.Controls.Add(this.HistoryLabel, 0, 0);
      this.RootTableLayoutPanel.Controls.Add(this.HistoryToolStrip, 0, 1);
      this.RootTableLayoutPanel.Controls.Add(this.HistoryDataUnitsViewer, 0, 2);
      this.RootTableLayoutPanel.Controls.Add(this.FavoritesLabel, 1, 0);
      this.RootTableLayoutPanel.Controls.Add(this.FavoritesToolStrip, 1, 1);
      this.RootTableLayoutPanel.Controls.Add(this.FavoritesDataUnitsViewer, 1, 2);
      this.RootTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
      this.RootTableLayoutPanel.Location = new System.Drawing.Point(0, 0);
      this.RootTableLayoutPanel.Name = "RootTableLayoutPanel";
      this.RootTableLayoutPanel.RowCount = 3;
      this.RootTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 18F));
      this.RootTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
      this.RootTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.RootTableLayoutPanel.Size = new System.Drawing.Size(1158, 571);
      this.RootTableLayoutPanel.TabIndex = 0;
      // 
      // HistoryLabel
      // 
      this.HistoryLabel.AutoSize = true;
      this.HistoryLabel.Location = new System.Drawing.Point(3, 0);
      this.HistoryLabel.Name = "HistoryLabel";
      this.HistoryLabel.Size = new System.Drawing.Size(29, 12);
      this.HistoryLabel.TabIndex = 0;
      this.HistoryLabel.Text = "履歴";
      // 
      // HistoryToolStrip
      // 
      this.HistoryToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonHistoryEditSelectedItem,
            this.toolStripButtonHistoryRemoveSelectedItems,
            this.toolStripButtonHistoryAddTags,
            this.toolStripButtonHistoryRemoveTags,
            this.toolStripButtonHistoryShowCommandSearchForm,
            this.toolStripButtonMoveToFavorites});
      this.HistoryToolStrip.Location = new System.Drawing.Point(0, 18);
      this.HistoryToolStrip.Name = "HistoryToolStrip";
      this.HistoryToolStrip.Size = new System.Drawing.Size(579, 25);
      this.HistoryToolStrip.TabIndex = 1;
      this.HistoryToolStrip.Text = "toolStrip1";
      // 
      // toolStripButtonHistoryEditSelectedItem
      // 
      this.toolStripButtonHistoryEditSelectedItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
      this.toolStripButtonHistoryEditSelectedItem.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonHistoryEditSelectedItem.Image")));
      this.toolStripButtonHistoryEditSelectedItem.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.toolStripButtonHistoryEditSelectedItem.Name = "toolStripButtonHistoryEditSelectedItem";
      this.toolStripButtonHistoryEditSelectedItem.Size = new System.Drawing.Size(47, 22);
      this.toolStripButtonHistoryEditSelectedItem.Text = "編集(&0)";
      this.toolStripButtonHistoryEditSelectedItem.Click += new System.EventHandler(this.toolStripButtonHistoryEditSelectedItem_Click);
      // 
      // toolStripButtonHistoryRemoveSelectedItems
      // 
      this.toolStripButtonHistoryRemoveSelectedItems.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
      this.toolStripButtonHistoryRemoveSelectedItems.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonHistoryRemoveSelectedItems.Image")));
      this.toolStripButtonHistoryRemoveSelectedItems.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.toolStripButtonHistoryRemoveSelectedItems.Name = "toolStripButtonHistoryRemoveSelectedItems";
      this.toolStripButtonHistoryRemoveSelectedItems.Size = new System.Drawing.Size(47, 22);
      this.toolStripButtonHistoryRemoveSelectedItems.Text = "削除(&1)";
      this.toolStripButtonHistoryRemoveSelectedItems.Click += new System.EventHandler(this.toolStripButtonHistoryRemoveSelectedItems_Click);
      // 
      // toolStripButtonHistoryShowCommandSearchForm
      // 
      this.toolStripButtonHistoryShowCommandSearchForm.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
      this.toolStripButtonHistoryShowCommandSearchForm.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonHistoryShowCommandSearchForm.Image")));
      this.toolStripButtonHistoryShowCommandSearchForm.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.toolStripButtonHistoryShowCommandSearchForm.Name = "toolStripButtonHistoryShowCommandSearchForm";
      this.toolStripButtonHistoryShowCommandSearchForm.Size = new System.Drawing.Size(58, 22);
      this.toolStripButtonHistoryShowCommandSearchForm.Text = "コマンド(&4)";
      this.toolStripButtonHistoryShowCommandSearchForm.Click += new System.EventHandler(this.toolStripButtonHistoryShowCommandSearchForm_Click);
      // 
      // toolStripButtonMoveToFavorites
      // 
      this.toolStripButtonMoveToFavorites.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
      this.toolStripButtonMoveToFavorites.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonMoveToFavorites.Image")));
      this.toolStripButtonMoveToFavorites.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.toolStripButtonMoveToFavorites.Name = "toolStripButtonMoveToFavorites";
      this.toolStripButtonMoveToFavorites.Size = new System.Drawing.Size(107, 22);
      this.toolStripButtonMoveToFavorites.Text = "お気に入りに移動(&5)";
      this.toolStripButtonMoveToFavorites.Click += new System.EventHandler(this.toolStripButtonMoveToFavorites_Click);
      // 
      // HistoryDataUnitsViewer
      // 
      this.HistoryDataUnitsViewer.CaseSensitive = false;
      this.HistoryDataUnitsViewer.Dock = System.Windows.Forms.DockStyle.Fill;
      this.HistoryDataUnitsViewer.InformationPanelCollapsed = false;
      this.HistoryDataUnitsViewer.FirstMatching = false;
      this.HistoryDataUnitsViewer.Location = new System.Drawing.Point(3, 51);
      this.HistoryDataUnitsViewer.Name = "HistoryDataUnitsViewer";
      this.HistoryDataUnitsViewer.OptionsPanelCollapsed = false;
      this.HistoryDataUnitsViewer.Size = new System.Drawing.Size(573, 517);
      this.HistoryDataUnitsViewer.TabIndex = 2;
      // 
      // FavoritesLabel
      // 
      this.FavoritesLabel.AutoSize = true;
      this.FavoritesLabel.Location = new System.Drawing.Point(582, 0);
      this.FavoritesLabel.Name = "FavoritesLabel";
      this.FavoritesLabel.Size = new System.Drawing.Size(56, 12);
      this.FavoritesLabel.TabIndex = 3;
      this.FavoritesLabel.Text = "お気に入り";
      // 
      // FavoritesToolStrip
      // 
      this.FavoritesToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonFavoritesEditSelectedItem,
            this.toolStripButtonFavoritesRemoveSelectedItems,
            this.toolStripButtonFavoritesAddTags,
            this.toolStripButtonFavoritesRemoveTags,
            this.toolStripButtocnFavoritesShowCommandSearchForm,
            this.toolStripButtonMoveToHistory});
      this.FavoritesToolStrip.Location = new System.Drawing.Point(579, 18);
      this.FavoritesToolStrip.Name = "FavoritesToolStrip";
      this.FavoritesToolStrip.Size = new System.Drawing.Size(579, 25);
      this.FavoritesToolStrip.TabIndex = 4;
      this.FavoritesToolStrip.Text = "toolStrip2";
      // 
      // toolStripButtonFavoritesEditSelectedItem
      // 
      this.toolStripButtonFavoritesEditSelectedItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
      this.toolStripButtonFavoritesEditSelectedItem.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonFavoritesEditSelectedItem.Image")));
      this.toolStripButtonFavoritesEditSelectedItem.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.toolStripButtonFavoritesEditSelectedItem.Name = "toolStripButtonFavoritesEditSelectedItem";
      this.toolStripButtonFavoritesEditSelectedItem.Size = new System.Drawing.Size(47, 22);
      this.toolStripButtonFavoritesEditSelectedItem.Text = "編集(&6)";
      this.toolStripButtonFavoritesEditSelectedItem.Click += new System.EventHandler(this.toolStripButtonFavoritesEditSelectedItem_Click);
      // 
      // toolStripButtonFavoritesRemoveSelectedItems
      // 
      this.toolStripButtonFavoritesRemoveSelectedItems.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
      this.toolStripButtonFavoritesRemoveSelectedItems.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonFavoritesRemoveSelectedItems.Image")));
      this.toolStripButtonFavoritesRemoveSelectedItems.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.toolStripButtonFavoritesRemoveSelectedItems.Name = "toolStripButtonFavoritesRemoveSelectedItems";
      this.toolStripButtonFavoritesRemoveSelectedItems.Size = new System.Drawing.Size(47, 22);
      this.toolStripButtonFavoritesRemoveSelectedItems.Text = "削除(&7)";
      this.toolStripButtonFavoritesRemoveSelectedItems.Click += new System.EventHandler(this.toolStripButtonFavoritesRemoveSelectedItems_Click);
      // 
      // toolStripButtocnFavoritesShowCommandSearchForm
      // 
      this.toolStripButtocnFavoritesShowCommandSearchForm.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
      this.toolStripButtocnFavoritesShowCommandSearchForm.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtocnFavoritesShowCommandSearchForm.Image")));
      this.toolStripButtocnFavoritesShowCommandSearchForm.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.toolStripButtocnFavoritesShowCommandSearchForm.Name = "toolStripButtocnFavoritesShowCommandSearchForm";
      this.toolStripButtocnFavoritesShowCommandSearchForm.Size = new System.Drawing.Size(60, 22);
      this.toolStripButtocnFavoritesShowCommandSearchForm.Text = "コマンド(&A)";
      this.toolStripButtocnFavoritesShowCommandSearchForm.Click += new System.EventHandler(this.toolStripButtonFavoriteShowCommandSearchForm_Click);
      // 
      // toolStripButtonFavoritesAddTags
      // 
      this.toolStripButtonFavoritesAddTags.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
      this.toolStripButtonFavoritesAddTags.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonFavoritesAddTags.Image")));
      this.toolStripButtonFavoritesAddTags.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.toolStripButtonFavoritesAddTags.Name = "toolStripButtonFavoritesAddTags";
      this.toolStripButtonFavoritesAddTags.Size = new System.Drawing.Size(74, 22);
      this.toolStripButtonFavoritesAddTags.Text = "タグの追加(&8)";
      this.toolStripButtonFavoritesAddTags.Click += new System.EventHandler(this.toolStripButtonFavoritesAddTags_Click);
      // 
      // toolStripButtonFavoritesRemoveTags
      // 
      this.toolStripButtonFavoritesRemoveTags.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
      this.toolStripButtonFavoritesRemoveTags.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonFavoritesRemoveTags.Image")));
      this.toolStripButtonFavoritesRemoveTags.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.toolStripButtonFavoritesRemoveTags.Name = "toolStripButtonFavoritesRemoveTags";
      this.toolStripButtonFavoritesRemoveTags.Size = new System.Drawing.Size(74, 22);
      this.toolStripButtonFavoritesRemoveTags.Text = "タグの削除(&9)";
      this.toolStripButtonFavoritesRemoveTags.Click += new System.EventHandler(this.toolStripButtonFavoritesRemoveTags_Click);
      // 
      // toolStripButtonMoveToHistory
      // 
      this.toolStripButtonMoveToHistory.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
      this.toolStripButtonMoveToHistory.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonMoveToHistory.Image")));
      this.toolStripButtonMoveToHistory.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.toolStripButtonMoveToHistory.Name = "toolStripButtonMoveToHistory";
      this.toolStripButtonMoveToHistory.Size = new System.Drawing.Size(82, 22);
      this.toolStripButtonMoveToHistory.Text = "履歴に移動(&B)";
      this.toolStripButtonMoveToHistory.Click += new System.EventHandler(this.toolStripButtonMoveToHistory_Click);
      // 
      // FavoritesDataUnitsViewer
      // 
      this.FavoritesDataUnitsViewer.CaseSensitive = false;
      this.FavoritesDataUnitsViewer.Dock = System.Windows.Forms.DockStyle.Fill;
      this.FavoritesDataUnitsViewer.InformationPanelCollapsed = false;
      this.FavoritesDataUnitsViewer.FirstMatching = false;
      this.FavoritesDataUnitsViewer.Location = new System.Drawing.Point(582, 51);
      this.FavoritesDataUnitsViewer.Name = "FavoritesDataUnitsViewer";
      this.FavoritesDataUnitsViewer.OptionsPanelCollapsed = false;
      this.FavoritesDataUnitsViewer.Size = new System.Drawing.Size(573, 517);
      this.FavoritesDataUnitsViewer.TabIndex = 5;
      // 
      // toolStripButtonHistoryAddTags
      // 
      this.toolStripButtonHistoryAddTags.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
      this.toolStripButtonHistoryAddTags.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonHistoryAddTags.Image")));
      this.toolStripButtonHistoryAddTags.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.toolStripButtonHistoryAddTags.Name = "toolStripButtonHistoryAddTags";
      this.toolStripButtonHistoryAddTags.Size = new System.Drawing.Size(74, 22);
      this.toolStripButtonHistoryAddTags.Text = "タグの追加(&2)";
      this.toolStripButtonHistoryAddTags.Click += new System.EventHandler(this.toolStripButtonHistoryAddTags_Click);
      // 
      // toolStripButtonHistoryRemoveTags
      // 
      this.toolStripButtonHistoryRemoveTags.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
      this.toolStripButtonHistoryRemoveTags.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonHistoryRemoveTags.Image")));
      this.toolStripButtonHistoryRemoveTags.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.toolStripButtonHistoryRemoveTags.Name = "toolStripButtonHistoryRemoveTags";
      this.toolStripButtonHistoryRemoveTags.Size = new System.Drawing.Size(74, 22);
      this.toolStripButtonHistoryRemoveTags.Text = "タグの削除(&3)";
      this.toolStripButtonHistoryRemoveTags.Click += new System.EventHandler(this.toolStripButtonHistoryRemoveTags_Click);
      // 
      // RepositoryEditForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(1158, 571);
      this.Controls.Add(this.RootTableLayoutPanel);
      this.Name = "RepositoryEditForm";
      this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
      this.Text = "リポジトリの編集";
      this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
      this.Shown += new System.EventHandler(this.RepositoryEditForm_Shown);
      this.RootTableLayoutPanel.ResumeLayout(false);
      this.RootTableLayoutPanel.PerformLayout();
      this.HistoryToolStrip.ResumeLayout(false);
      this.HistoryToolStrip.PerformLayout();
      this.FavoritesToolStrip.ResumeLayout(false);
      this.FavoritesToolStrip.PerformLayout();
      this.ResumeLayout(false);

    }

    #endregion

    private System.Windows.Forms.TableLayoutPanel RootTableLayoutPanel;
    private System.Windows.Forms.ToolStrip HistoryToolStrip;
    private System.Windows.Forms.ToolStripButton toolStripButtonMoveToFavorites;
    private System.Windows.Forms.ToolStripButton toolStripButtonHistoryEditSelectedItem;
    private System.Windows.Forms.ToolStripButton toolStripButtonHistoryRemoveSelectedItems;
    private DataUnitsViewer HistoryDataUnitsViewer;
    private DataUnitsViewer FavoritesDataUnitsViewer;
    private System.Windows.Forms.ToolStrip FavoritesToolStrip;
    private System.Windows.Forms.ToolStripButton toolStripButtonFavoritesEditSelectedItem;
    private System.Windows.Forms.ToolStripButton toolStripButtonFavoritesRemoveSelectedItems;
    private System.Windows.Forms.Label HistoryLabel;
    private System.Windows.Forms.Label FavoritesLabel;
    private System.Windows.Forms.ToolStripButton toolStripButtonHistoryShowCommandSearchForm;
    private System.Windows.Forms.ToolStripButton toolStripButtocnFavoritesShowCommandSearchForm;
    private System.Windows.Forms.ToolStripButton toolStripButtonFavoritesAddTags;
    private System.Windows.Forms.ToolStripButton toolStripButtonFavoritesRemoveTags;
    private System.Windows.Forms.ToolStripButton toolStripButtonMoveToHistory;
    private System.Windows.Forms.ToolStripButton toolStripButtonHistoryAddTags;
    private System.Windows.Forms.ToolStripButton toolStripButtonHistoryRemoveTags;
  }
}
