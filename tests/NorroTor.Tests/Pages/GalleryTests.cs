using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NorroTor.BL;
using NorroTor.BL.Core;
using NorroTor.BL.Core.FileCreation;
using NorroTor.BL.Core.Providers;
using NorroTor.BL.Project.Common.InfoLink;
using NorroTor.BL.Project.Helpers;
using NorroTor.BL.Project.Objects;
using NorroTor.BL.Project.SiteElements;
using NorroTor.UI;
using Xunit;
using static NorroTor.Tests.Pages.PagePaneTests;

namespace NorroTor.Tests.Pages
{
    /// <summary>A gallery on the example project's home page: its pane's pictures and its preview.</summary>
    [Collection("BLManager")]
    public class GalleryTests
    {
        /// <summary>
        /// The picture is a 40×30 PNG of one solid colour in the temp folder, overwritten on each
        /// call. The preview test reads its centre pixel (20, 15) back.
        /// </summary>
        private static string Picture(string name, Color color)
        {
            string path = Path.Combine(Path.GetTempPath(), name);
            using (Bitmap bitmap = new Bitmap(40, 30))
            {
                using (Graphics graphics = Graphics.FromImage(bitmap))
                {
                    graphics.Clear(color);
                }
                bitmap.Save(path, System.Drawing.Imaging.ImageFormat.Png);
            }
            return path;
        }

        [Fact]
        public void APictureAddedThroughThePaneIsKeptInTheProjectFileAndTheExportedPage()
        {
            WithBakery("gallery", (panes, project) =>
            {
                string picture = Picture("norrotor-gallery-cake.png", Color.Red);
                PaneHostControl pane = Open(panes, Drop(panes, PageObjectType.Gallery), PaneEnum.ObjectGallery);
                // The file browser the pane's Add entry opens gets the picture, as its own browse button puts it.
                using (System.Windows.Forms.Timer choose = new System.Windows.Forms.Timer { Interval = 100 })
                {
                    // The tick runs on the UI thread while the browser is modal. Setting
                    // DialogResult closes the browser, and every open browser is answered on each
                    // tick.
                    choose.Tick += (s, e) => System.Windows.Forms.Application.OpenForms.OfType<FileBrowserForm>().ToList().ForEach(b => { Field<List<string>>(b, "results").Add(picture); b.DialogResult = DialogResult.OK; });
                    choose.Start();
                    // PerformClick returns only after the modal browser closes, so the timer must
                    // be started first.
                    Field<ToolStripMenuItem>(Field<GalleryControl>(pane, "galleryControl"), "_cmdAllFrom").PerformClick();
                }
                Confirm(panes, PaneEnum.CreatePages);
                BLManager.GetInstance().Projects.Save();

                // Reloading from the folder checks what reached the disk, not the object still
                // held in memory.
                InfoProject saved = NorroTor.BL.Project.Storage.ProjectStorage.Load(BLManager.GetInstance().Projects.GetFolder("gallery"));
                GridPage home = (GridPage)saved.SiteElements.GetByID(saved.HomePageID);
                ObjectGalleryItem kept = home.Objects.OfType<ObjectGallery>().Single().Items.Single();
                Assert.Equal(ObjectGalleryItemSourceEnum.Image, kept.SourceType);
                Assert.Equal(LinkType.None, kept.Link.Type);
                // The kept path is a copy with the same bytes, read back from the reloaded
                // project.
                Assert.Equal(File.ReadAllBytes(picture), File.ReadAllBytes(kept.FilePath.RealPath));
                Assert.Contains("<img src=\"files/" + Path.GetFileName(kept.FilePath.RealPath) + "\"", WebsiteBuildingEngine.BuildPageHtml(saved, home));
            });
        }

        [Fact]
        public void TheEditorsPreviewOfAGalleryShowsItsLocalPicture()
        {
            WithBakery("gallerypreview", (panes, project) =>
            {
                ObjectGallery gallery = (ObjectGallery)Drop(panes, PageObjectType.Gallery);
                ObjectGalleryItem item = gallery.NewItem();
                item.FilePath.FilePath = Picture("norrotor-gallery-bread.png", Color.Blue);
                item.SourceType = ObjectGalleryItemSourceEnum.Image;
                gallery.Items.Add(item);

                // The grid hands the object it selects to its preview.
                ObjectPreviewControl preview = Field<ObjectPreviewControl>(panes.ActivePane(), "PreviewManager");
                preview.SetObject(gallery);

                PictureBox shown = Field<PictureBox>(preview, "previewPicture");
                Assert.True(shown.Visible);
                Bitmap cover = (Bitmap)shown.Image;
                // Sampling the middle pixel works at any size the preview scales the cover to.
                Assert.Equal(Color.Blue.ToArgb(), cover.GetPixel(cover.Width / 2, cover.Height / 2).ToArgb());
            });
        }
    }
}
