using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using NorroTor.BL;
using NorroTor.BL.Core;
using NorroTor.BL.Core.Settings;
using NorroTor.BL.Project.Helpers;
using NorroTor.BL.Project.Objects;
using NorroTor.BL.Project.Storage;
using NorroTor.BL.Project.Templates;
using NorroTor.BL.Project.Templates.Properties;
using NorroTor.UI;
using Xunit;
using static NorroTor.Tests.Pages.PagePaneTests;

namespace NorroTor.Tests.Templates
{
    /// <summary>The template step's graphics editor, tooltip and sticky bar panes on the example project.</summary>
    [Collection("BLManager")]
    public class TemplateEditorTests
    {
        private static void Raise(Control control, string handler, MouseEventArgs e)
        {
            typeof(Control).GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { e });
        }

        /// <summary>Runs the window messages until the editor's drawing, done in the background, shows what is asked.</summary>
        private static bool Until(Func<bool> done)
        {
            // The wait gives up after 30 seconds. done() is checked once more so the caller sees
            // the final state, and false means the time ran out.
            DateTime end = DateTime.Now.AddSeconds(30);
            while (!done() && DateTime.Now < end)
            {
                PumpedContext.Pump();
            }
            return done();
        }

        private static MouseEventArgs Left(int x, int y)
        {
            return new MouseEventArgs(MouseButtons.Left, 1, x, y, 0);
        }

        /// <summary>The graphics pane's editor, with a new object of the kind dropped on its canvas at the point, as a drag from its object list drops it.</summary>
        private static TemplateObject Drop(TemplateEditor editor, PageObjectType type, int x, int y)
        {
            // The private objectFactory decides what kind of object the canvas drop creates. The
            // offset read from "point" turns canvas-relative x and y into the control's own
            // coordinates.
            typeof(TemplateEditor).GetField("objectFactory", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(editor, new ObjectFactory(type));
            Point offset = Field<Point>(editor, "point");
            Raise(Field<Control>(editor, "canvasControl"), "OnMouseUp", Left(offset.X + x, offset.Y + y));
            // The dropped object must become the only selection, or Single throws.
            return editor.Selection.Single();
        }

        /// <summary>Opens the template step, then one of its panes, as its buttons do.</summary>
        private static PaneHostControl Open(PaneManager panes, PaneEnum pane)
        {
            // The styles step is opened first, as its buttons do. The pane's name is the assertion
            // message if it fails to open.
            Assert.True(Run(panes.ChangePaneAsync(PaneManager.PaneNavigation.Direct, PaneEnum.TemplateStyles, null)));
            Assert.True(Run(panes.ChangePaneAsync(PaneManager.PaneNavigation.Direct, pane, null)), pane.ToString());
            // One pump lets the pane finish showing before it is read.
            PumpedContext.Pump();
            return (PaneHostControl)panes.ActivePane();
        }

        private static TemplateEditor OpenGraphics(PaneManager panes)
        {
            return Field<TemplateEditor>(Open(panes, PaneEnum.GeneralEditTemplateGraphics), "pPreview");
        }

        [Fact]
        public void TheSelectionEditsAndPreviewsOneObjectArrangesTwoAndDistributesThree()
        {
            InfoProject project = InfoProject.CreateNew("Site", "Home");
            // Three 40×40 texts at X 0, 50 and 100.
            TemplateObject[] placed = Enumerable.Range(0, 3).Select(i => TemplateObject.Create(new ObjectText(), new Point(i * 50, 0), new Size(40, 40), project.BreakPoints)).ToArray();
            var none = new TemplateObjectSelection();
            var one = new TemplateObjectSelection(placed[0]);
            var two = new TemplateObjectSelection(placed.Take(2).ToArray());
            var three = new TemplateObjectSelection(placed);

            // The flags are, in order: resize, edit, preview, arrange and distribute. One object
            // allows the first three, two allow resize and arrange, and three add distribute.
            Assert.Equal(new[] { false, false, false, false, false }, Flags(none));
            Assert.Equal(new[] { true, true, true, false, false }, Flags(one));
            Assert.Equal(new[] { true, false, false, true, false }, Flags(two));
            Assert.Equal(new[] { true, false, false, true, true }, Flags(three));
        }

        private static bool[] Flags(TemplateObjectSelection selection)
        {
            return new[] { selection.CanResize, selection.CanEditObjects, selection.CanShowPreview, selection.CanArrangeObjects, selection.CanDistributeObjects };
        }

        /// <summary>A text and an image dropped in the template editor take a size that can be seen and grabbed, and keep it and their places in the project file.</summary>
        [Fact]
        public void ATextAndAnImageDroppedInTheTemplateAreSeenAndKeptInTheProjectFile()
        {
            WithBakery("templateobjects", (panes, project) =>
            {
                TemplateEditor editor = OpenGraphics(panes);
                Drop(editor, PageObjectType.Text, 200, 60);
                Drop(editor, PageObjectType.Image, 500, 60);
                // The pane is confirmed back to the styles step before saving. The file is then
                // reloaded, so the positions checked are the stored ones.
                Confirm(panes, PaneEnum.TemplateStyles);
                BLManager.GetInstance().Projects.Save();

                InfoProject saved = ProjectStorage.Load(BLManager.GetInstance().Projects.GetFolder("templateobjects"));
                var kept = saved.Model.ObjectsCollection[TemplateSection.Section1].Cast<TemplateObject>().Select(o => o.Positions[saved.BreakPoints.Desktop]).ToArray();
                // Drops at (200, 60) and (500, 60) are stored at (150, 10) and (450, 10) with a
                // size of 100×100, so the drop point becomes the object's centre.
                Assert.Equal(new[] { new Rectangle(150, 10, 100, 100), new Rectangle(450, 10, 100, 100) }, kept.Select(p => new Rectangle(p.Position, p.Size)));
            });
        }

        /// <summary>Two objects aligned to the top go back to their places on undo.</summary>
        [Fact]
        public void AnAlignmentIsUndone()
        {
            WithBakery("templatealign", (panes, project) =>
            {
                TemplateEditor editor = OpenGraphics(panes);
                TemplateObject high = Drop(editor, PageObjectType.Text, 200, 60);
                // Dropped at (500, 160), this object is stored at (450, 110), the place undo must
                // bring it back to.
                TemplateObject low = Drop(editor, PageObjectType.Text, 500, 160);
                editor.Selection = new TemplateObjectSelection(new[] { high, low });
                Invoke(editor, "AlignTopClick");
                Assert.Equal(high.Positions[project.BreakPoints.Desktop].Position.Y, low.Positions[project.BreakPoints.Desktop].Position.Y);
                Invoke(editor, "UndoClick");

                Assert.Equal(new Point(450, 110), low.Positions[project.BreakPoints.Desktop].Position);
            });
        }

        private static void Invoke(TemplateEditor editor, string handler)
        {
            // The handler is called only once the editor's isBusy clears, within the 30-second
            // wait. It is called with the editor as sender, like a click.
            Assert.True(Until(() => !Field<bool>(editor, "isBusy")));
            typeof(TemplateEditor).GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(editor, new object[] { editor, EventArgs.Empty });
        }

        /// <summary>A handle dragged to resize the selection keeps the mouse (stays shown) until its MouseUp, which resizes the object.</summary>
        [Fact]
        public void AResizeDraggedOnAHandleEndsOnItsMouseUp()
        {
            WithBakery("templateresize", (panes, project) =>
            {
                TemplateEditor editor = OpenGraphics(panes);
                TemplateObject text = Drop(editor, PageObjectType.Text, 200, 60);
                Label corner = Field<Label[]>(editor, "resizeHandles")[7];
                Assert.True(Until(() => corner.Visible));
                Point before = corner.Location;

                Raise(corner, "OnMouseDown", Left(4, 4));
                // Capture is set by hand between the down and up events, as the window system does
                // during a drag. The handle must stay visible throughout.
                corner.Capture = true;
                Raise(corner, "OnMouseMove", Left(34, 24));
                Assert.True(corner.Visible);
                Raise(corner, "OnMouseUp", Left(34, 24));
                corner.Capture = false;
                // No assertion here: this only waits for the handle to be redrawn at its new
                // place.
                Until(() => corner.Location != before);

                // The mouse moved from (4, 4) to (34, 24), that is +30 and +20, so the 100×100
                // object becomes 130×120 and the handle moves by the same amount.
                Assert.Equal(new Size(130, 120), text.Positions[project.BreakPoints.Desktop].Size);
                Assert.Equal(new Point(before.X + 30, before.Y + 20), corner.Location);
            });
        }

        /// <summary>The tooltip pane opens on the example project and keeps a padding picked in its field's editor.</summary>
        [Fact]
        public void TheTooltipPaneOpensAndKeepsAPaddingChange()
        {
            WithBakery("tooltip", (panes, project) =>
            {
                DynamicFieldControl padding = Field<DynamicFieldControl>(Open(panes, PaneEnum.TemplateTooltip), "drpPadding");
                Raise(Field<Label>(padding, "actionLabel"), "OnMouseClick", Left(2, 2));
                // Clicking the field's label opens a drop-down form. Only one of them may be
                // visible.
                DropDownForm popup = Application.OpenForms.OfType<DropDownForm>().Single(f => f.Visible);
                // The padding is changed on the grid's object, and the popup's private
                // valueHandler is then called with it, the way a change in the grid is reported.
                PropertyGrid grid = popup.Controls.OfType<PropertyGrid>().Single();
                ((NorroTor.Core.DataTypes.Padding)grid.SelectedObject).Left = 7;
                ((StateChangedHandler)typeof(DropDownForm).GetField("valueHandler", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(popup))(popup, grid.SelectedObject);
                popup.Hide();
                Confirm(panes, PaneEnum.TemplateStyles);

                Assert.Equal(7, project.Model.Tip.Padding.Left);
                // No failure may be logged while the pane opens, changes and is confirmed.
                Assert.Empty(LoggedFailures());
            });
        }

        /// <summary>The e-mail template pane keeps a footer text typed in its field.</summary>
        [Fact]
        public void TheEmailPaneKeepsTheFooterText()
        {
            WithBakery("emailfooter", (panes, project) =>
            {
                Field<DynamicFieldControl>(Open(panes, PaneEnum.TemplateEmail), "_editFooterText").RawText = "Thanks for writing";
                Confirm(panes, PaneEnum.TemplateStyles);

                Assert.Equal("Thanks for writing", project.Model.Email.FooterText);
            });
        }

        /// <summary>The sticky bar pane (restricted by the edition: tried behind that check) loads its fields and hands a change on to the template.</summary>
        [Fact]
        public void TheStickyBarPaneShowsItsFieldsAndKeepsAChangeBehindItsCheck()
        {
            WithBakery("stickybar", (panes, project) =>
            {
                TemplateStickyBarSectionProperties bar = project.Model.DynamicProperties[project.BreakPoints.Desktop].StickyBar;
                // The height is set on the template before the pane opens, so the 40 shown proves
                // the pane loads its fields from the template.
                bar.Height = 40;
                PaneHostControl pane = Open(panes, PaneEnum.TemplateStickyBar);
                Assert.Equal(40m, Field<DynamicFieldControl>(pane, "height").NumericValue);
                Field<DynamicFieldControl>(pane, "backgroundColor").FillColor = new XMLColor(12, 34, 56, 255);
                Field<ActionLabel>(pane, "backgroundEnabled").Checked = true;
                Confirm(panes, PaneEnum.TemplateStyles);

                // The properties are read again after Confirm rather than through the earlier
                // reference.
                bar = project.Model.DynamicProperties[project.BreakPoints.Desktop].StickyBar;
                Assert.True(bar.Enabled);
                Assert.Equal(56, bar.BackgroundColor.B);
                // Logged failures are plain text, so a null reference is detected by the
                // exception's default message.
                Assert.DoesNotContain(LoggedFailures(), l => l.Contains(new NullReferenceException().Message));
            });
        }

        /// <summary>A colour picked in the template sections pane reaches the template when the pane is confirmed.</summary>
        [Fact]
        public void ASectionsColourIsKeptWhenThePaneIsConfirmed()
        {
            WithBakery("stylescolour", (panes, project) =>
            {
                PaneHostControl styles = Open(panes, PaneEnum.TemplateSectionsStyles);
                Field<DynamicFieldControl>(styles, "colorField").FillColor = new XMLColor(12, 34, 56, 255);
                // FillColor is set in code, so the pane's OnColorChanged is called by hand, as a
                // change in the field would trigger it.
                styles.GetType().GetMethod("OnColorChanged", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(styles, new object[] { null, EventArgs.Empty });
                Confirm(panes, PaneEnum.TemplateStyles);

                Assert.Equal(56, project.Model.DynamicProperties[project.BreakPoints.Desktop].Body.BackgroundColor.B);
            });
        }
    }
}
