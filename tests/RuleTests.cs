/*
 * Checks the cell rules the screen's jobs rest on, each test on a fresh Screen: which editor and
 * mask each attribute's value cell gets, what those masks accept, which value cells are read-only,
 * and how the class combo settles on a class. The tests read TypeCell's result as whether the cell
 * took the typed text.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Xunit;

namespace Tests
{
    /// <summary>The rules the jobs rest on: value editors, row rules and the class combo's setup.</summary>
    public class RuleTests
    {
        /// <summary>
        /// Wraps the FieldValue cell of the row with this label in UltraGridCell, so that its
        /// Editor and ValueList can be inspected.
        /// </summary>
        private static UltraGridCell ValueCell(Screen screen, string label)
        {
            return UltraGridCell.For(screen.Row(label).Cells["FieldValue"]);
        }

        [Fact]
        public void EachFieldDataTypeGetsItsEditor()
        {
            using (var screen = new Screen())
            {
                screen.Click("NewTool");

                Assert.NotNull(((DateTimeEditor)ValueCell(screen, "Received").Editor).DataFilter);
                Assert.IsType<CheckEditor>(ValueCell(screen, "Inspected").Editor);
                // nnn,nnn is a six-digit integer mask, while Width's nn,nnn.nn allows five digits
                // before the point and two after it.
                Assert.Equal("nnn,nnn", ((UltraNumericEditor)ValueCell(screen, "Rolls").Editor).MaskInput);
                var width = (UltraNumericEditor)ValueCell(screen, "Width (cm)").Editor;
                Assert.Equal("nn,nnn.nn", width.MaskInput);
                Assert.Equal(NumericType.Decimal, width.NumericType);
                Assert.Equal(999999999999L, width.MaxValue);
                // Value lists keep codes as DataValue, and the tests compare codes, not display
                // texts.
                Assert.Equal(new[] { "RED", "BLU", "GRN" }, ValueCell(screen, "Colour").ValueList.ValueListItems.Select(i => i.DataValue));
                Assert.Equal(new[] { "MAT", "GLS" }, ValueCell(screen, "Finish").ValueList.ValueListItems.Select(i => i.DataValue));
                Assert.Equal(20, ((UltraTextEditor)ValueCell(screen, "Lot note").Editor).MaxLength);
                Assert.Equal(4, ((UltraTextEditor)ValueCell(screen, "Grade").Editor).MaxLength);

                // The text is exactly 20 characters, Lot note's MaxLength, so it is taken whole.
                // Typing Blue into Colour then stores its code BLU.
                Assert.True(screen.TypeCell("Lot note", "Twenty characters ok"));
                Assert.Equal("Twenty characters ok", screen.GridValues()["Lot note"]);
                Assert.True(screen.TypeCell("Colour", "Blue"));
                Assert.Equal("BLU", screen.GridValues()["Colour"]);
            }
        }

        [Fact]
        public void ADateCellTakesAShortDateOrNothing()
        {
            using (var screen = new Screen())
            {
                screen.Click("NewTool");
                // A date in year-month-day form is accepted and shown back as the current
                // culture's short date. Text that is not a date is still accepted but leaves the
                // cell empty.
                Assert.True(screen.TypeCell("Received", "2026-03-04"));
                Assert.Equal(new DateTime(2026, 3, 4).ToShortDateString(), screen.GridValues()["Received"]);
                Assert.True(screen.TypeCell("Received", "next week"));
                Assert.Equal("", screen.GridValues()["Received"]);
            }
        }

        [Fact]
        public void ANumberCellRefusesWhatItsMaskCannotHold()
        {
            using (var screen = new Screen())
            {
                screen.Click("NewTool");
                // Against nnn,nnn, seven digits overflow, a decimal point is refused and six
                // digits fit. Against nn,nnn.nn, three decimals are refused and 99,999.99, the
                // largest value that fits, is taken.
                Assert.False(screen.TypeCell("Rolls", "1234567"));
                Assert.False(screen.TypeCell("Rolls", "12.5"));
                Assert.True(screen.TypeCell("Rolls", "123456"));
                Assert.False(screen.TypeCell("Width (cm)", "12.345"));
                Assert.True(screen.TypeCell("Width (cm)", "99,999.99"));
                Assert.Equal("123456", screen.GridValues()["Rolls"]);
                Assert.Equal("99,999.99", screen.GridValues()["Width (cm)"]);
            }
        }

        [Fact]
        public void ValuesAreReadOnlyInAUsedSetAndForCalculatedAttributes()
        {
            using (var screen = new Screen())
            {
                screen.Search(() => screen.Click("PrimarySearchTool"), "Red");
                screen.Dock.ActivateSheet("mainPanel");
                // In Red denim, Lot note is editable but Weight (kg), a calculated attribute, is
                // not, and the label column never is. Blue canvas is a set in use, so all of its
                // values are read-only.
                Assert.False(screen.Row("Lot note").Cells["FieldValue"].ReadOnly);
                Assert.True(screen.Row("Weight (kg)").Cells["FieldValue"].ReadOnly);
                Assert.True(screen.Grid.Columns["FieldLabel"].ReadOnly);

                screen.Search(() => screen.Click("PrimarySearchTool"), "Blue");
                Assert.True(screen.Grid.Rows.Cast<DataGridViewRow>().All(r => r.Cells["FieldValue"].ReadOnly));
            }
        }

        [Fact]
        public void TheClassComboKeepsAListedClassAndOtherwiseTakesTheFirst()
        {
            // show false lets Value be set before the form appears. On Show a listed class is
            // kept, while an unlisted one such as LEGACY falls back to the first class, FABRIC.
            using (var screen = new Screen(show: false))
            {
                screen.ClassCombo.Value = "STEEL";
                screen.Show();
                Assert.Equal("STEEL", screen.ClassCombo.Value);
            }
            using (var screen = new Screen(show: false))
            {
                screen.ClassCombo.Value = "LEGACY";
                screen.Show();
                Assert.Equal("FABRIC", screen.ClassCombo.Value);
            }
        }
    }
}
