using System;
using System.Collections.Generic;
using NorroTor.BL.Project.Helpers;

namespace NorroTor.BL.Project.Objects
{
    public class ObjectEmailForm : InfoObject, global::NorroTor.Core.Interfaces.IUpdatable<ObjectEmailForm>
    {
        /// <summary>
        /// The only member is NoOutput, which is therefore the value of Feedbackmode for every
        /// form.
        /// </summary>
        public enum FeedbackMode
        {
            NoOutput,
        }

        /// <summary>
        /// A new form has SendMode Database, the first member, until it is changed.
        /// SendToFilename's summary ties the Script mode to a script file.
        /// </summary>
        public enum FormDataSendMode
        {
            Database,
            Email,
            Script,
        }

        public override void Accept(NorroTor.BL.Project.Interfaces.Visitor.IObjectVisitor visitor)
        {
            visitor.Visit(this);
        }

        public override PageObjectType InfoObjectType
        {
            get { return PageObjectType.Form; }
        }

        /// <summary>Takes over the values of another ObjectEmailForm (e.g. the copy a transaction changed).</summary>
        public void Update(ObjectEmailForm other)
        {
            // Overwrites all of this form's settings with those of 'other', including the field
            // list.
            global::NorroTor.BL.Project.Storage.Helpers.ProjectCloner.CopyProperties(other, this);
        }

        /// <summary>
        /// Starts as an empty list, so a new form has no fields until some are added.
        /// </summary>
        public global::System.Collections.Generic.List<global::NorroTor.BL.Project.Objects.Form.Fields.FormField> FormFields { get; set; } = new global::System.Collections.Generic.List<global::NorroTor.BL.Project.Objects.Form.Fields.FormField>();

        public global::NorroTor.BL.Project.Common.QuadBorderWidths FieldBorderWidths { get; set; } = new global::NorroTor.BL.Project.Common.QuadBorderWidths();

        public global::NorroTor.BL.Project.Common.QuadBorderWidths ButtonBorderWidths { get; set; } = new global::NorroTor.BL.Project.Common.QuadBorderWidths();

        public global::NorroTor.BL.Core.Settings.XMLColor ButtonBackgroundColor { get; set; } = new global::NorroTor.BL.Core.Settings.XMLColor(System.Drawing.Color.DimGray);

        public global::NorroTor.BL.Core.FileCreation.Sources.SourceContainer ButtonBackgroundImage { get; set; } = new global::NorroTor.BL.Core.FileCreation.Sources.SourceContainer();

        /// <summary>
        /// The only style object here without an initializer. It is null on a new form, so callers
        /// must check it before reading alt text from it.
        /// </summary>
        public global::NorroTor.BL.Project.Common.AccessibilityProperties ButtonBackgroundImageAccessibilityProps { get; set; }

        public global::NorroTor.BL.Project.Common.QuadBorderColors ButtonBorderColors { get; set; } = new global::NorroTor.BL.Project.Common.QuadBorderColors();

        public global::NorroTor.BL.Project.Common.QuadBorderRadius ButtonBorderRadius { get; set; } = new global::NorroTor.BL.Project.Common.QuadBorderRadius();

        public global::NorroTor.BL.Project.Helpers.Fonts.FontContainer ButtonFont { get; set; } = new global::NorroTor.BL.Project.Helpers.Fonts.FontContainer();

        public global::NorroTor.Core.DataTypes.Padding ButtonPadding { get; set; } = new global::NorroTor.Core.DataTypes.Padding();

        public string ButtonText { get; set; } = string.Empty;

        public global::NorroTor.BL.Core.Settings.XMLColor ButtonTextColor { get; set; } = new global::NorroTor.BL.Core.Settings.XMLColor(System.Drawing.Color.White);

        /// <summary>
        /// Both alignment settings start at the enum's first member.
        /// </summary>
        public global::NorroTor.BL.Project.Helpers.Alignment ButtonsAlignment { get; set; }

        /// <summary>
        /// An id with no lookup here. A new form holds 0, and this class does not check that a page
        /// exists.
        /// </summary>
        public int ConfirmPageID { get; set; }

        public string DBNotificationEmail { get; set; } = string.Empty;

        public string EmailFrom { get; set; } = string.Empty;

        public bool EmailFromEnabled { get; set; }

        public string EmailMessage { get; set; } = string.Empty;

        public string EmailSubject { get; set; } = string.Empty;

        public string EmailTo { get; set; } = string.Empty;

        public bool EnableCaptcha { get; set; }

        /// <summary>
        /// The property name differs in case from its type name FeedbackMode. Keep both names as
        /// they are when referring to them.
        /// </summary>
        public global::NorroTor.BL.Project.Objects.ObjectEmailForm.FeedbackMode Feedbackmode { get; set; }

        public global::NorroTor.BL.Core.Settings.XMLColor FieldBackgroundColor { get; set; } = new global::NorroTor.BL.Core.Settings.XMLColor(System.Drawing.Color.White);

        /// <summary>
        /// The error and focus colours start equal to the normal colours (white background, gray
        /// border, black text). A new form therefore looks the same in all three states until they
        /// are changed.
        /// </summary>
        public global::NorroTor.BL.Core.Settings.XMLColor FieldBackgroundColorError { get; set; } = new global::NorroTor.BL.Core.Settings.XMLColor(System.Drawing.Color.White);

        public global::NorroTor.BL.Core.Settings.XMLColor FieldBackgroundColorFocus { get; set; } = new global::NorroTor.BL.Core.Settings.XMLColor(System.Drawing.Color.White);

        public global::NorroTor.BL.Core.Settings.XMLColor FieldBorderColor { get; set; } = new global::NorroTor.BL.Core.Settings.XMLColor(System.Drawing.Color.Gray);

        public global::NorroTor.BL.Core.Settings.XMLColor FieldBorderColorError { get; set; } = new global::NorroTor.BL.Core.Settings.XMLColor(System.Drawing.Color.Gray);

        public global::NorroTor.BL.Core.Settings.XMLColor FieldBorderColorFocus { get; set; } = new global::NorroTor.BL.Core.Settings.XMLColor(System.Drawing.Color.Gray);

        public global::NorroTor.BL.Project.Common.QuadBorderRadius FieldBorderRadius { get; set; } = new global::NorroTor.BL.Project.Common.QuadBorderRadius();

        public global::NorroTor.BL.Project.Helpers.Fonts.FontContainer FieldFont { get; set; } = new global::NorroTor.BL.Project.Helpers.Fonts.FontContainer();

        public bool FieldInnerShadow { get; set; }

        public global::NorroTor.Core.DataTypes.Padding FieldPadding { get; set; } = new global::NorroTor.Core.DataTypes.Padding();

        public global::NorroTor.BL.Core.Settings.XMLColor FieldTextColor { get; set; } = new global::NorroTor.BL.Core.Settings.XMLColor(System.Drawing.Color.Black);

        public global::NorroTor.BL.Core.Settings.XMLColor FieldTextColorError { get; set; } = new global::NorroTor.BL.Core.Settings.XMLColor(System.Drawing.Color.Black);

        public global::NorroTor.BL.Core.Settings.XMLColor FieldTextColorFocus { get; set; } = new global::NorroTor.BL.Core.Settings.XMLColor(System.Drawing.Color.Black);

        public global::NorroTor.BL.Core.FileCreation.Sources.SourceContainer FieldTipIcon { get; set; } = new global::NorroTor.BL.Core.FileCreation.Sources.SourceContainer();

        public bool FieldTipShowOnFocus { get; set; }

        /// <summary>
        /// Every boolean option of the form starts false.
        /// </summary>
        public bool IncludeCsv { get; set; }

        public global::NorroTor.BL.Project.Helpers.Alignment LabelAlignment { get; set; }

        public global::NorroTor.BL.Core.Settings.XMLColor LabelColor { get; set; } = new global::NorroTor.BL.Core.Settings.XMLColor(System.Drawing.Color.Black);

        public global::NorroTor.BL.Project.Helpers.Fonts.FontContainer LabelFont { get; set; } = new global::NorroTor.BL.Project.Helpers.Fonts.FontContainer();

        /// <summary>
        /// Starts at 0. No minimum is enforced here.
        /// </summary>
        public int LabelWidth { get; set; }

        public bool SendEmailNotification { get; set; }

        public bool SendEmailToUser { get; set; }

        public global::NorroTor.BL.Project.Objects.ObjectEmailForm.FormDataSendMode SendMode { get; set; }

        public string UserEmailFrom { get; set; } = string.Empty;

        public bool UserEmailFromEnabled { get; set; }

        public string UserEmailMessage { get; set; } = string.Empty;

        public string UserEmailSubject { get; set; } = string.Empty;

        public string UserEmailTo { get; set; } = string.Empty;

        public bool UserIncludeData { get; set; }

        public global::NorroTor.BL.Project.Objects.Form.Fields.FormErrorViewMode FieldErrorViewMode { get; set; }

        public global::NorroTor.BL.Project.Objects.Form.Fields.LabelPositioning LabelPosition { get; set; }

        /// <summary>The script file the form sends its data to.</summary>
        public global::NorroTor.BL.Core.FileCreation.Sources.SourceContainer SendToFilename { get; set; } = new global::NorroTor.BL.Core.FileCreation.Sources.SourceContainer();
    }
}
