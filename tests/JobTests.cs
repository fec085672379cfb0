/*
 * Runs each job of the attribute-set screen end to end through the Screen helper, one short test
 * per job. Every test opens a fresh Screen in a using block so that it is disposed. It presses
 * toolbar tools by key with Click, types into the short description box or grid cells, and then
 * asserts on the transaction (Trans), the grid values, the class combo and the stored copy read
 * back with Stored. The expectations rest on the seeded classes FABRIC and STEEL and the sets Red
 * denim, Blue canvas and Plate 10mm. Which control has focus decides what New does, so tests set
 * focus before clicking it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Erp.Adapters;
using Xunit;

namespace Tests
{
    /// <summary>One short test a job, through the screen as the client starts it.</summary>
    public class JobTests
    {
        /// <summary>
        /// Finds a stored set by exact short description with a DataTable filter. SingleOrDefault
        /// gives null when no set matches, which the delete tests assert, and it throws if two sets
        /// share the description.
        /// </summary>
        private static DataRow StoredSet(DataSet store, string shortDescription)
        {
            return store.Tables["DynAttrValueSet"].Select("ShortDescription = '" + shortDescription + "'").SingleOrDefault();
        }

        [Fact]
        public void StartListsTheActiveClassesAndSelectsTheFirst()
        {
            using (var screen = new Screen())
            {
                // The combo items are class descriptions while Value is the class ID, so the first
                // item, Fabric rolls, selects FABRIC.
                Assert.Equal(new[] { "Fabric rolls", "Steel plate" }, screen.ClassCombo.Items.Cast<string>());
                Assert.Equal("FABRIC", screen.ClassCombo.Value);
                screen.Dock.ActivateSheet("mainPanel");
                // With nothing loaded, the value grid is empty and shows no blank new-row to type
                // into.
                Assert.False(screen.Grid.AllowUserToAddRows);
                Assert.Equal(0, screen.Grid.Rows.Count);
            }
        }

        [Fact]
        public void NewMakesASetOfTheClassButNotFromTheValueListSheet()
        {
            using (var screen = new Screen())
            {
                screen.Dock.ActivateSheet("mainPanel");
                // New pressed while the grid has focus must not start a set; it does so only with
                // the short description focused.
                screen.Grid.Focus();
                screen.Click("NewTool");
                Assert.False(screen.Trans.IsNew());

                screen.Detail.txtShortDescription.Focus();
                screen.Click("NewTool");
                Assert.True(screen.Trans.IsNew());
                // A new FABRIC set lists the class's nine attribute labels, in exactly this order.
                Assert.Equal(new[] { "Colour", "Finish", "Width (cm)", "Rolls", "Lot note", "Grade", "Inspected", "Received", "Weight (kg)" },
                    screen.GridValues().Keys);
                // The class stays locked while the new set is pending.
                Assert.True(screen.ClassCombo.ReadOnly);
            }
        }

        [Fact]
        public void ADuplicateShortDescriptionInTheClassIsRefused()
        {
            using (var screen = new Screen())
            {
                // Red denim already exists in FABRIC, so typing it is refused: the key field stays
                // empty and the box is cleared. An unused name is then taken.
                screen.Click("NewDynAttrValueSet");
                screen.Type(screen.Detail.txtShortDescription, "Red denim");
                Assert.Equal("", screen.Trans.KeyField);
                Assert.Equal("", screen.Detail.txtShortDescription.Text);

                screen.Type(screen.Detail.txtShortDescription, "Green felt");
                Assert.Equal("Green felt", screen.Trans.KeyField);
            }
        }

        [Fact]
        public void SaveStoresTheSetAndItsValues()
        {
            using (var screen = new Screen())
            {
                screen.Click("NewTool");
                screen.Type(screen.Detail.txtShortDescription, "Green felt");
                // endEdit false leaves the cell edit open when Save is pressed, so finding Felt
                // lot 3 in the store shows that saving commits a pending edit.
                screen.TypeCell("Lot note", "Felt lot 3", endEdit: false);
                screen.Click("SaveTool");

                DataSet store = screen.Stored();
                DataRow set = StoredSet(store, "Green felt");
                Assert.Equal("FABRIC", set["AttrClassID"]);
                // Values link to their set through RelatedToSysRowID matching the set's SysRowID.
                // Ten are expected, one more than the nine labels the grid lists for a new FABRIC
                // set.
                DataRow[] values = store.Tables["DynAttrValue"].Select("RelatedToSysRowID = '" + set["SysRowID"] + "'");
                Assert.Equal(10, values.Length);
                Assert.Equal("Felt lot 3", values.Single(v => (string)v["AttributeID"] == "LOTNOTE")["FieldValue"]);
                Assert.False(screen.Trans.IsNew());
            }
        }

        [Fact]
        public void SearchLoadsTheChosenSetOfTheClassWithItsValues()
        {
            using (var screen = new Screen())
            {
                // Search runs the action that opens the search and picks a set by the text; one
                // result is expected for Blue. The loaded grid then holds the code BLU, not its
                // display text.
                Assert.Equal(1, screen.Search(() => screen.Click("PrimarySearchTool"), "Blue"));
                Assert.Equal("Blue canvas", screen.Trans.KeyField);
                Assert.Equal("BLU", screen.GridValues()["Colour"]);
            }
        }

        [Fact]
        public void UndoDiscardsANewSetAndRevertsAnEdit()
        {
            using (var screen = new Screen())
            {
                screen.Click("NewTool");
                // Undo on an unsaved set drops it entirely: no pending set, no grid rows, and the
                // class is unlocked again.
                screen.Click("UndoTool");
                Assert.False(screen.Trans.IsNew());
                Assert.Empty(screen.GridValues());
                Assert.False(screen.ClassCombo.ReadOnly);

                screen.Search(() => screen.Click("PrimarySearchTool"), "Red");
                screen.Dock.ActivateSheet("mainPanel");
                screen.Type(screen.Detail.txtShortDescription, "Red twill");
                Assert.Equal("Red twill", screen.Trans.KeyField);
                // On a loaded set, Undo restores the stored short description in both the
                // transaction and the box.
                screen.Click("UndoTool");
                Assert.Equal("Red denim", screen.Trans.KeyField);
                Assert.Equal("Red denim", screen.Detail.txtShortDescription.Text);
            }
        }

        [Fact]
        public void RefreshReadsTheStoredCopyAgain()
        {
            using (var screen = new Screen())
            {
                screen.Search(() => screen.Click("PrimarySearchTool"), "Red");
                DataSet store = screen.Stored();
                StoredSet(store, "Red denim")["ShortDescription"] = "Red denim 2";
                // The stored copy is changed and saved without going through the screen, so only a
                // fresh read can show Red denim 2.
                AppServerData.Save(store);

                screen.Click("RefreshTool");
                Assert.Equal("Red denim 2", screen.Trans.KeyField);
            }
        }

        [Fact]
        public void ClearEmptiesTheScreen()
        {
            using (var screen = new Screen())
            {
                screen.Search(() => screen.Click("PrimarySearchTool"), "Red");
                screen.Click("ClearTool");
                Assert.Equal("", screen.Trans.KeyField);
                Assert.Empty(screen.GridValues());
                Assert.Equal("", screen.Detail.txtShortDescription.Text);
            }
        }

        [Fact]
        public void DeleteRemovesASavedSetAndDropsAnUnsavedOne()
        {
            using (var screen = new Screen())
            {
                screen.Search(() => screen.Click("PrimarySearchTool"), "Red");
                // Deleting a saved set is expected to remove its row and its value rows from the
                // store and to unload it.
                screen.Click("DeleteTool");
                DataSet store = screen.Stored();
                Assert.Null(StoredSet(store, "Red denim"));
                Assert.Empty(store.Tables["DynAttrValue"].Select("RelatedToSysRowID = '00000000-0000-0000-0000-000000000001'"));
                Assert.Equal("", screen.Trans.KeyField);

                screen.Click("NewTool");
                screen.Type(screen.Detail.txtShortDescription, "Never saved");
                // Deleting a never-saved set only discards it and unlocks the class; nothing of it
                // reaches the store.
                screen.Click("DeleteTool");
                Assert.False(screen.Trans.IsNew());
                Assert.Equal("", screen.Detail.txtShortDescription.Text);
                Assert.False(screen.ClassCombo.ReadOnly);
                Assert.Null(StoredSet(screen.Stored(), "Never saved"));
                Assert.Equal(2, screen.Stored().Tables["DynAttrValueSet"].Rows.Count);
            }
        }

        [Fact]
        public void ChangingTheClassClearsTheLoadedSetAndNewMakesOneOfTheNewClass()
        {
            using (var screen = new Screen())
            {
                screen.Search(() => screen.Click("PrimarySearchTool"), "Red");
                screen.Dock.ActivateSheet("mainPanel");
                screen.Grid.Focus();
                // Selecting the second class while Red denim is loaded unloads that set and
                // empties the grid.
                screen.ClassCombo.SelectedIndex = 1;
                Assert.Equal("STEEL", screen.ClassCombo.Value);
                Assert.Equal("", screen.Trans.KeyField);
                Assert.Empty(screen.GridValues());

                screen.ClassCombo.Focus();
                // With the combo focused, New makes a STEEL set: one tree node and STEEL's four
                // attributes.
                screen.Click("NewTool");
                Assert.True(screen.Trans.IsNew());
                Assert.Single(screen.Tree.Nodes);
                Assert.Equal(new[] { "Coating", "Thickness (mm)", "Heat number", "Certified" }, screen.GridValues().Keys);
                Assert.True(screen.ClassCombo.ReadOnly);
            }
        }

        [Fact]
        public void AContextLaunchLoadsTheSetOrOnlyTheClassThenTheScreenWorksAsUsual()
        {
            // Uses the same keys that Launcher.Program takes from AttrClassID= and AttributeSetID=
            // arguments. With both given, the screen opens on that set, here Plate 10mm, with the
            // main panel showing.
            var launch = new Dictionary<string, string> { { "AttrClassID", "STEEL" }, { "AttributeSetID", "3" } };
            using (var screen = new Screen(launch))
            {
                Assert.Equal("Plate 10mm", screen.Trans.KeyField);
                Assert.True(screen.Dock.auxMainPanel1.Visible);
                screen.Detail.txtShortDescription.Focus();
                screen.Click("NewTool");
                Assert.True(screen.Trans.IsNew());
                Assert.Single(screen.Tree.Nodes);
                Assert.True(screen.ClassCombo.ReadOnly);

                screen.Click("UndoTool");
                // After the new set is undone, searching works as usual and can reload the
                // launched set.
                Assert.Equal(1, screen.Search(() => screen.Click("PrimarySearchTool"), "Plate"));
                Assert.Equal("Plate 10mm", screen.Trans.KeyField);
            }

            // With only the class given, STEEL is selected but no set is loaded, and New still
            // builds its four value rows.
            using (var screen = new Screen(new Dictionary<string, string> { { "AttrClassID", "STEEL" } }))
            {
                Assert.Equal("STEEL", screen.ClassCombo.Value);
                Assert.Equal("", screen.Trans.KeyField);
                screen.ClassCombo.Focus();
                screen.Click("NewTool");
                Assert.Equal(4, screen.GridValues().Count);
            }
        }

        [Fact]
        public void ClosingSavesPendingChanges()
        {
            using (var screen = new Screen())
            {
                screen.Click("NewTool");
                screen.Type(screen.Detail.txtShortDescription, "Closing set");
                // Closing the form with a typed, unsaved set is expected to store it; Stored is
                // read after Close but still inside the using block.
                screen.Form.Close();
                Assert.NotNull(StoredSet(screen.Stored(), "Closing set"));
            }
        }

        [Fact]
        public void SelectingTheSetInTheTreeShowsTheMainSheet()
        {
            using (var screen = new Screen())
            {
                screen.Search(() => screen.Click("PrimarySearchTool"), "Red");
                screen.Dock.ActivateSheet("detail");
                var tree = screen.Tree;
                Assert.Equal("Red denim", tree.Nodes[0].Text);
                // Clearing the selection first makes the next assignment a real change, so the
                // tree raises its selection events even if the node was already selected. That
                // selection must switch the view from the detail sheet to the main panel.
                tree.SelectedNode = null;
                tree.SelectedNode = tree.Nodes[0];
                Assert.True(screen.Dock.auxMainPanel1.Visible);
            }
        }

        [Fact]
        public void ANewKeyFieldValueStartsANewSetCarryingIt()
        {
            using (var screen = new Screen())
            {
                var box = screen.Detail.txtShortDescription;
                box.Text = "Grey wool";
                // ValidateKeyField is called directly with the class ID and the box. A name not
                // yet stored returns true and starts a new set keyed by that name.
                Assert.True(screen.Trans.ValidateKeyField("FABRIC", box));
                Assert.True(screen.Trans.IsNew());
                Assert.Equal("Grey wool", screen.Trans.KeyField);
            }
        }
    }
}
