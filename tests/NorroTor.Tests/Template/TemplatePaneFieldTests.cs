using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using NorroTor.BL;
using NorroTor.BL.Core;
using NorroTor.BL.Core.Settings;
using NorroTor.BL.Project.Helpers;
using NorroTor.BL.Project.Templates;
using NorroTor.BL.Project.Templates.Properties;
using Xunit;
using Kind = DynamicFieldControl.EditorKind;

namespace NorroTor.Tests.Templates
{
    [Collection("BLManager")]
    public class TemplatePaneFieldTests : IDisposable
    {
        private readonly InfoProject project = InfoProject.CreateNew("Site", "Home");

        public TemplatePaneFieldTests()
        {
            project.RebuildModel();
            BLManager.GetInstance().CurrentProject = project;
        }

        public void Dispose()
        {
            BLManager.GetInstance().CurrentProject = null;
        }

        private static DynamicFieldControl Field(Form form, Kind kind)
        {
            var field = new DynamicFieldControl { InputKind = kind };
            form.Controls.Add(field);
            return field;
        }

        /// <summary>
        /// The default styles pane's alignment, line colours, margin, radius, padding and date format fields, of the kinds its
        /// designer gives them: each shows its editor and keeps the value the pane sets and reads.
        /// </summary>
        [Fact]
        public void TheDefaultStylesFieldsShowTheirEditorsAndKeepTheirValues()
        {
            PumpedContext.OnUiThread(() =>
            {
                NorroTor.Core.Helpers.MagickNativeLoader.Load();
                using (Form form = new Form())
                {
                    DynamicFieldControl alignment = Field(form, Kind.TextAlign);
                    DynamicFieldControl lines = Field(form, Kind.Border);
                    DynamicFieldControl margin = Field(form, Kind.HorizontalMargin);
                    DynamicFieldControl radius = Field(form, Kind.Radius);
                    DynamicFieldControl padding = Field(form, Kind.Padding);
                    DynamicFieldControl date = Field(form, Kind.Mask);
                    form.Show();
                    Application.DoEvents();

                    alignment.Alignment = Alignment.Right;
                    lines.BorderColors = new[] { new XMLColor(Color.Red), new XMLColor(Color.Green), new XMLColor(Color.Blue), new XMLColor(Color.Black) };
                    margin.NumericValue = 12;
                    radius.SetBorderRadius(new NorroTor.BL.Project.Common.QuadBorderRadius { TopLeft = 4 });
                    padding.MarginLocation = new Point(6, 2);
                    date.RawText = "dd.mm.yyyy";

                    // Left, centre and right buttons (justify hidden); the right one lit.
                    Assert.Equal(3, alignment.Controls.OfType<Label>().Count(l => l.Visible && l.Cursor == Cursors.Hand));
                    Assert.Equal(Alignment.Right, alignment.Alignment);
                    // The colours' swatch and the button that opens their editor.
                    Assert.Equal(2, lines.Controls.OfType<Label>().Count(l => l.Bounds.Width > 0 && l.Left > 0));
                    Assert.Equal(Color.Blue.ToArgb(), lines.BorderColors[2].ToColor().ToArgb());
                    Assert.Single(margin.Controls.OfType<TextBox>());
                    Assert.Equal(12m, margin.NumericValue);
                    Assert.Equal(4, radius.GetBorderRadius(null).TopLeft);
                    Assert.Equal(new Point(6, 2), padding.MarginLocation);
                    Assert.Equal("dd.mm.yyyy", date.Controls.OfType<TextBox>().Single().Text);
                }
            });
        }

        /// <summary>
        /// A spacing field (the tooltip's padding) and a radius field (the default styles' corners):
        /// each keeps the value its pane sets, shows it beside the button that opens its editor, and
        /// the value picked in that editor is the field's.
        /// </summary>
        [Fact]
        public void TheSpacingAndRadiusFieldsOpenTheirEditorsAndKeepWhatIsPicked()
        {
            PumpedContext.OnUiThread(() =>
            {
                using (Form form = new Form())
                {
                    DynamicFieldControl spacing = Field(form, Kind.Spacing);
                    DynamicFieldControl radius = Field(form, Kind.Radius);
                    form.Show();
                    Application.DoEvents();
                    spacing.Spacing = new NorroTor.Core.DataTypes.Padding(1, 2, 3, 4);
                    radius.SetBorderRadius(new NorroTor.BL.Project.Common.QuadBorderRadius { TopLeft = 4 });

                    string separator = StringResolver.GetString(1998649138);
                    Assert.Equal(string.Join(separator, "1", "3", "2", "4"), Label(spacing, "valueLabel")?.Text);
                    Assert.Equal(4, radius.GetBorderRadius(null).TopLeft);
                    Pick(spacing, new NorroTor.Core.DataTypes.Padding(5, 6, 7, 8));
                    Pick(radius, new NorroTor.Core.DataTypes.Padding(9, 0, 0, 0));

                    Assert.Equal(8, spacing.Spacing.Bottom);
                    Assert.Equal(9, radius.GetBorderRadius(null).TopLeft);
                }
            });
        }

        private static Label Label(DynamicFieldControl field, string name)
        {
            return (Label)typeof(DynamicFieldControl).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(field);
        }

        /// <summary>Clicks the field's button and hands the editor it opens a value, as a change there does.</summary>
        private static void Pick(DynamicFieldControl field, object value)
        {
            typeof(Control).GetMethod("OnMouseClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Label(field, "actionLabel"), new object[] { new MouseEventArgs(MouseButtons.Left, 1, 2, 2, 0) });
            DropDownForm popup = Application.OpenForms.OfType<DropDownForm>().Single(f => f.Visible);
            ((StateChangedHandler)typeof(DropDownForm).GetField("valueHandler", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(popup))(popup, value);
            popup.Hide();
        }

        /// <summary>
        /// The show box pane confirmed as loaded: its buttons style (a picture drop-down's index)
        /// and its border widths come back unchanged, not as index -1 and zero.
        /// </summary>
        [Fact]
        public void TheShowBoxPaneConfirmsItsButtonsStyleAndBorderWidths()
        {
            PumpedContext.OnUiThread(() =>
            {
                ShowBoxStyle showBox = project.Model.ShowBox;
                showBox.Border.Width.Left = 3;
                var type = showBox.CommonButtonsStyle.Type;
                using (var pane = new TemplateShowBoxPane())
                {
                    pane.Activate();
                    pane.MoveNext();
                    pane.MovePrevious();
                    Assert.True(pane.CanClose());
                }

                Assert.Equal(type, project.Model.ShowBox.CommonButtonsStyle.Type);
                Assert.Equal(3, project.Model.ShowBox.Border.Width.Left);
            });
        }

        /// <summary>
        /// The graphics editor's selection, as it takes a placed object and lets it go again: its
        /// place at each break point is the object's, so a click beside it finds nothing there.
        /// </summary>
        [Fact]
        public void ASelectionTakesThePlaceOfTheObjectsItIsGiven()
        {
            var placed = TemplateObject.Create(new NorroTor.BL.Project.Objects.ObjectText(), new Point(10, 10), new Size(20, 20), project.BreakPoints);
            var selection = new TemplateObjectSelection();
            selection.Add(new TemplateObjectSelection(placed));

            Assert.False(selection.Empty);
            Assert.Equal(new Rectangle(10, 10, 20, 20), new Rectangle(selection.Positions[project.BreakPoints.Mobile].Position, selection.Positions[project.BreakPoints.Mobile].Size));
            selection.Remove(new TemplateObjectSelection(placed));
            Assert.True(selection.Empty);
        }
    }
}
