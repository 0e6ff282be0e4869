/*
 * Tests of DynamicFieldControl on a live form, run through PumpedContext.OnUiThread. Each test
 * builds its fields with Field, then shows the form and pumps messages before it sets or reads any
 * value. The first test sets each kind's value through its typed property and checks the inner
 * TextBox, Label or bitmap. It then types into the inner TextBox with Type and reads the value
 * back through the same typed property. The second test does the same for the DateTime kind
 * through the DateTimePicker nested in a Panel.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace NorroTor.Tests.Export
{
    public class TypedFieldTests
    {
        /// <summary>
        /// Creates a field and sets InputKind only when a kind is given. It then adds the field to
        /// the form, so every field is parented before the form is shown and its handles are
        /// created.
        /// </summary>
        private static DynamicFieldControl Field(Form form, DynamicFieldControl.EditorKind? kind)
        {
            DynamicFieldControl field = new DynamicFieldControl();
            // A designer leaves the default kind unset, as the export pane's address field does.
            if (kind.HasValue)
            {
                field.InputKind = kind.Value;
            }
            form.Controls.Add(field);
            return field;
        }

        /// <summary>
        /// Writes to the field's one TextBox, where a user's typing would land. Single throws if
        /// the field holds no TextBox or more than one, so a kind whose editor is laid out
        /// differently fails here instead of passing by accident.
        /// </summary>
        private static void Type(DynamicFieldControl field, string text)
        {
            field.Controls.OfType<TextBox>().Single().Text = text;
        }

        /// <summary>
        /// The kinds as the export panes, the FTP settings and the button pane set them: what a pane
        /// puts in shows in the box, and what is typed there is the value the pane reads back.
        /// </summary>
        [Fact]
        public void EachKindTakesWhatThePaneSetsAndWhatIsTyped()
        {
            PumpedContext.OnUiThread(() =>
            {
                // As the program's start does before any image is made.
                NorroTor.Core.Helpers.MagickNativeLoader.Load();
                using (Form form = new Form())
                {
                    DynamicFieldControl address = Field(form, null);
                    DynamicFieldControl host = Field(form, DynamicFieldControl.EditorKind.Text);
                    DynamicFieldControl domain = Field(form, DynamicFieldControl.EditorKind.ComboBox);
                    DynamicFieldControl folder = Field(form, DynamicFieldControl.EditorKind.FolderPath);
                    DynamicFieldControl zip = Field(form, DynamicFieldControl.EditorKind.File);
                    DynamicFieldControl port = Field(form, DynamicFieldControl.EditorKind.Numeric);
                    DynamicFieldControl colour = Field(form, DynamicFieldControl.EditorKind.Color);
                    DynamicFieldControl link = Field(form, DynamicFieldControl.EditorKind.Link);
                    DynamicFieldControl placement = Field(form, DynamicFieldControl.EditorKind.ManualCombobox);
                    // The port field's upper bound is set to 65535, the highest port number,
                    // before any value is typed into it.
                    port.MaximumValue = 65535;
                    // Both captions read "Host", so the layout assertions further down can find
                    // the caption Label by that text in host and in link.
                    host.Text = link.Text = "Host";
                    // Showing the form and pumping with DoEvents lets the fields create handles
                    // and lay out, so the Left and Right positions compared below are real.
                    form.Show();
                    Application.DoEvents();
    
                    host.RawText = "ftp.example";
                    folder.FilePath = "/tmp/site/";
                    zip.FilePath = "/tmp/out/site.zip";
                    colour.FillColor = new NorroTor.BL.Core.Settings.XMLColor(Color.Red);
                    link.LinkTarget = new NorroTor.BL.Project.Common.InfoLink.InfoLinkPage { PageID = 7 };
                    // The separator pane's picture placement, as it fills and sets it.
                    placement.DropDownItems.AddRange(new[] { "Left", "Right" });
                    // The items are added before the index is set, so index 1 ("Right") exists;
                    // reading the index back checks that it was not reset.
                    placement.DropDownIndex = 1;
                    Assert.Equal(1, placement.DropDownIndex);
                    Assert.Equal("ftp.example", host.Controls.OfType<TextBox>().Single().Text);
                    // The caption stands beside the box, as the field's default layout puts it.
                    Assert.True(host.Controls.OfType<Label>().Single(l => l.Text == "Host").Right <= host.Controls.OfType<TextBox>().Single().Left);
                    Assert.Equal("/tmp/site/", folder.Controls.OfType<TextBox>().Single().Text);
                    Assert.Equal("/tmp/out/site.zip", zip.FilePath);
                    // The file field keeps the full path in FilePath but shows only the file name,
                    // "site.zip", in one of its labels.
                    Assert.Contains(zip.Controls.OfType<Label>(), l => l.Text == "site.zip");
                    // The colour fills its swatch; the link's page stands beside its caption.
                    Assert.Contains(colour.Controls.OfType<Label>(), l => l.Image is Bitmap b && b.GetPixel(2, 2).ToArgb() == Color.Red.ToArgb());
                    // PageID 7 shows as "#7", and that label must start at or to the right of the
                    // caption's right edge.
                    Assert.True(link.Controls.OfType<Label>().Single(l => l.Text == "#7").Left >= link.Controls.OfType<Label>().Single(l => l.Text == "Host").Right);
    
                    Type(address, "http://127.0.0.1/");
                    Type(host, "127.0.0.1");
                    Type(domain, "example.org");
                    Type(folder, "/tmp/export/");
                    Type(port, "2183");
    
                    Assert.Equal("http://127.0.0.1/", address.RawText);
                    Assert.Equal("127.0.0.1", host.RawText);
                    Assert.Equal("example.org", domain.RawText);
                    Assert.Equal("/tmp/export/", folder.FilePath);
                    // NumericValue is a decimal, so the typed text "2183" must come back as 2183m.
                    Assert.Equal(2183m, port.NumericValue);
                }
            });
        }

        [Fact]
        public void ADateAndTimePickedInItsFieldIsTheFieldsValue()
        {
            PumpedContext.OnUiThread(() =>
            {
                NorroTor.Core.Helpers.MagickNativeLoader.Load();
                using (Form form = new Form())
                {
                    DynamicFieldControl date = Field(form, DynamicFieldControl.EditorKind.DateTime);
                    // The starting value differs in both day and time from the one picked below,
                    // so the assertion can only pass if the picker's value reaches the field.
                    date.DateTime = new System.DateTime(2026, 3, 1, 9, 0, 0);
                    form.Show();
                    Application.DoEvents();
                    // This kind nests its DateTimePicker one level down, inside a Panel. Setting
                    // Value directly raises the same change a user's pick would.
                    date.Controls.OfType<Panel>().SelectMany(p => p.Controls.OfType<DateTimePicker>()).Single().Value = new System.DateTime(2026, 3, 2, 17, 30, 0);
                    Assert.Equal(new System.DateTime(2026, 3, 2, 17, 30, 0), date.DateTime);
                }
            });
        }
    }
}
