/*
 * Exercises the Velnelia helpers with xUnit facts, each building a form, control, factory,
 * comparer or list, driving it with fixed inputs and checking exactly what comes back. The list
 * box facts share one builder that fills a multi-select box with a to e and preselects given
 * indices. Two readers flatten the items or the selection into one string, so a whole order is
 * checked in a single assertion.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Velnelia.Collections.Generic;
using Velnelia.Collections.Specialized;
using Velnelia.Windows.Forms;
using Velnelia.Windows.Forms.AutoGeneration;
using Xunit;

namespace ClipExtension.Tests
{
    public class KeysTests
    {
        [Fact]
        public void CombinationKeysEditFormStartsEmptyAndKeepsEveryModifierCombination()
        {
            using (var form = new CombinationKeysEditForm())
            {
                // The designer's first value comes from the form's resources.
                Assert.Equal(new CombinationKeys(), form.CombinationKeys);
                // Each pass sets F5 with the next Modifiers value from None through 15, and the
                // form must hand back an equal value, so no combination is altered on the way
                // through.
                for (var modifiers = Modifiers.None; modifiers <= (Modifiers)15; modifiers++)
                {
                    var keys = new CombinationKeys { KeyCode = Keys.F5, Modifiers = modifiers };
                    form.CombinationKeys = keys;
                    Assert.Equal(keys, form.CombinationKeys);
                }
            }
        }

        [Fact]
        public void KeysBoxKeepsEveryOfferedKeyWithItsModifiers()
        {
            using (var box = new KeysBox())
            {
                // Every key code the helper offers must round-trip with Control and Shift added.
                foreach (Keys keyCode in KeysHelper.GetKeyCodes())
                {
                    var keys = keyCode | Keys.Control | Keys.Shift;
                    box.KeyData = keys;
                    Assert.Equal(keys, box.KeyData);
                }
                // A modifier key code such as ShiftKey is dropped from the stored data, leaving
                // only the Alt flag.
                box.KeyData = Keys.Alt | Keys.ShiftKey;
                Assert.Equal(Keys.Alt, box.KeyData);
            }
        }

        [Fact]
        public void OnlyAKeyCodeBeyondTheModifierKeysMakesACombination()
        {
            // A modifier key code or modifier flags alone count as modifiers only, while a real
            // key such as Return does not.
            Assert.True((Keys.Control | Keys.ControlKey).IsModifiersOnly());
            Assert.True((Keys.Shift | Keys.Alt).IsModifiersOnly());
            Assert.False((Keys.Control | Keys.Return).IsModifiersOnly());
        }
    }

    public class ListBoxHelperTests
    {
        static ListBox CreateListBox(params int[] selected)
        {
            // MultiExtended lets SetSelected add several indices without clearing the earlier
            // ones.
            var listBox = new ListBox { SelectionMode = SelectionMode.MultiExtended };
            listBox.Items.AddRange(new object[] { "a", "b", "c", "d", "e" });
            foreach (int index in selected)
            {
                listBox.SetSelected(index, true);
            }
            return listBox;
        }

        static string Items(ListBox listBox)
        {
            return string.Concat(listBox.Items.Cast<string>());
        }

        static string Selected(ListBox listBox)
        {
            return string.Concat(listBox.SelectedItems.Cast<string>());
        }

        [Fact]
        public void MovingUpKeepsABlockAtTheTopTogetherAndMovesTheRest()
        {
            // With a, b and d selected, a and b already sit at the top and stay put, while d swaps
            // with c, giving abdce with the same three still selected.
            var listBox = CreateListBox(0, 1, 3);
            listBox.MoveUpSelectedItems();
            Assert.Equal("abdce", Items(listBox));
            Assert.Equal("abd", Selected(listBox));
        }

        [Fact]
        public void MovingDownKeepsABlockAtTheBottomTogetherAndMovesTheRest()
        {
            // With b, d and e selected, d and e already sit at the bottom and stay put, while b
            // swaps with c, giving acbde.
            var listBox = CreateListBox(1, 3, 4);
            listBox.MoveDownSelectedItems();
            Assert.Equal("acbde", Items(listBox));
            Assert.Equal("bde", Selected(listBox));
        }

        [Fact]
        public void MovingToOtherAppendsTheSelectedItemsAndRemovesThem()
        {
            // b and d leave the source in their order and are placed after the existing x in the
            // target.
            var from = CreateListBox(1, 3);
            var to = new ListBox();
            to.Items.Add("x");
            ListBoxHelper.MoveSelectedItemsToOther(from, to);
            Assert.Equal("ace", Items(from));
            Assert.Equal("xbd", Items(to));
        }
    }

    public class CompositeControllerFactoryTests
    {
        /// <summary>
        /// A stub controller with a label and no-op updates, so these facts test only which factory
        /// is chosen.
        /// </summary>
        public class NamedController : Controller
        {
            public NamedController(object target) : base(target) { }
            protected override Control CreateControl() { return new Label(); }
            public override void UpdateToTarget() { }
            public override void UpdateToControl() { }
        }

        public class OtherController : NamedController
        {
            public OtherController(object target) : base(target) { }
        }

        [Fact]
        public void CreatesThroughTheFirstFactoryThatTakesTheTarget()
        {
            var factory = new CompositeControllerFactory();
            factory.Add(new TypeRegisterControllerFactory(typeof(string), typeof(NamedController)));
            factory.Add(new TypeRegisterControllerFactory(typeof(int), typeof(OtherController)));
            // int is registered twice, and the earlier registration decides, so this
            // NamedController entry is never used for int.
            factory.Add(new TypeRegisterControllerFactory(typeof(int), typeof(NamedController)));

            Assert.IsType<NamedController>(factory.Create("text"));
            var controller = factory.Create(1);
            Assert.IsType<OtherController>(controller);
            // The created controller keeps the object it was created for as its target.
            Assert.Equal(1, controller.Target);
            // No registered factory takes a double, and the composite reports that with
            // ArgumentException.
            Assert.Throws<ArgumentException>(() => factory.Create(1.0));
        }
    }

    public class EnumerableEqualityComparerTests
    {
        [Fact]
        public void SequencesEqualWithANullElementHashAlike()
        {
            var comparer = new EnumerableEqualityComparer<string>();
            // A null element must break neither equality nor hashing, and equal sequences must
            // give equal hash codes.
            var first = new[] { "a", null };
            var second = new[] { "a", null };
            Assert.True(comparer.Equals(first, second));
            Assert.Equal(comparer.GetHashCode(first), comparer.GetHashCode(second));
        }
    }

    public class StringListTests
    {
        [Fact]
        public void SavedLinesReadBackInOrder()
        {
            var path = Path.GetTempFileName();
            try
            {
                var list = new StringList();
                list.AddRange(new[] { "URL", "", "AA" });
                // Sorting puts the empty string first and AA before URL, and the list read back
                // from the file must keep that order, empty line included.
                list.Sort();
                list.SaveToFile(path);
                Assert.Equal(new[] { "", "AA", "URL" }, new StringList(path));
            }
            finally
            {
                // Removes the temporary file even when an assertion fails.
                File.Delete(path);
            }
        }
    }
}
