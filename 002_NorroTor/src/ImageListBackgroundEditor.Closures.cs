/*
 * Gives the editor two small nested helpers: one holding shared static delegate fields, an id
 * selector, an identity function and a serializer setup, and one that owns a progress dialog. The
 * dialog helper needs ShowForm before ApplyIndex or CloseForm, because both use the Form that
 * ShowForm creates.
 */
using System;
using System.Drawing;
using System.Threading;
using System.Xml.Serialization;
using NorroTor.BL.Project.Common.Responsive.Interfaces;
using NorroTor.BL.Project.Objects;
using NorroTor.BL.Project.SectionFormats;
using NorroTor.BL.Project.SectionFormats.Backgrounds;
using NorroTor.BL.Project.Storage.Helpers;
using NorroTor.BL.States;

public sealed partial class ImageListBackgroundEditor : PaneHostControl, IRenderElementVisitor, IGridItemOperations<ImageListSectionFormatBackgroundItem>{

    [Serializable]
    private sealed class LambdaCache
    {
        public static readonly LambdaCache Instance = new LambdaCache();

        public static Func<InfoObject, string> ObjectIdSelector;
        public static Func<InfoObject, Image> ObjectImageSelector;
        public static ThreadStart SerializerInitializer;
        public static Action<Image> ImageAction;
        public static Func<string, string> IdentitySelector;
        internal string GetObjectIdString(InfoObject a)
        {
            return a.ObjectIDString;
        }
        internal void InitializeSerializer()
        {
            // Fills the editor's static xmlSerializer for State<SectionFormat>, passing the extra
            // types from TypeHelper.GetStatesTypes(false) so the serializer knows them.
            ImageListBackgroundEditor.xmlSerializer = new XmlSerializer(typeof(State<SectionFormat>), TypeHelper.GetStatesTypes(false));
        }
        internal string Identity(string a)
        {
            return a;
        }
    }
    private sealed class DialogScope
    {
        public ImageListBackgroundEditor Owner;
        public ProgressDialog Form;
        internal void ShowForm()
        {
            // Owner must be set before this call, since it becomes the dialog's owner.
            Form = new ProgressDialog(Owner);
            Form.SetMessage(ControlLocalizer.Translate(StringResolver.GetString(1999235723)));
            Form.Show(Owner);
        }
        internal void ApplyIndex(int a)
        {
            Form.ReportProgress(a);
        }
        internal void CloseForm()
        {
            Form.CloseDialog();
            // After this, ApplyIndex or CloseForm need a fresh ShowForm first.
            Form = null;
        }
    }
}
