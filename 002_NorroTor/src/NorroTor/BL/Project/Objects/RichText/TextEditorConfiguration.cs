using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Objects.RichText
{
    public class TextEditorConfiguration
    {
        /// <summary>How many elements of a kind (e.g. tables) the text may hold.</summary>
        public enum ElementCount
        {
            All,
            One,
            WithoutFunctions,
        }

        /// <summary>What the editor's clipboard buttons do.</summary>
        public enum ClipboardType
        {
            Html,
            OnlyCopy,
            OnlyPaste,
            NotUsed,
        }

        /// <summary>
        /// The defaults All and Html apply to any instance made with new, not only to those from
        /// NewForState.
        /// </summary>
        public ElementCount Tables { get; set; } = ElementCount.All;

        public ClipboardType Clipboard { get; set; } = ClipboardType.Html;

        /// <summary>The tools of the editor in a given place: everything in the full editor, less in the small ones.</summary>
        public static TextEditorConfiguration NewForState(ImTextEditorStates state)
        {
            // Every call starts from the full tool set. The states below only take tools away or
            // narrow tables, apart from SingleToolbar and TextTable's AutoWidth.
            var configuration = new TextEditorConfiguration
            {
                AllLinks = true, BasicLinks = true, Attachment = true, BasicTextStyles = true, TextStyles = true, Font = true,
                HTML = true, Headings = true, Image = true, ImageAlignment = true, Indentation = true, Lists = true,
                RollOver = true, RowsAndParagraphsStyles = true, Separator = true, TextAlignment = true, UndoRedo = true,
            };
            // States not listed keep the full set. DarkBackground, OnlyEmailSafeLinks,
            // ShowCustomLinkStyle and Tooltip are never set here and stay false.
            switch (state)
            {
                // The three compact states share one toolbar. They keep BasicLinks but lose the
                // other links, attachments, HTML, headings, images and rollover.
                case ImTextEditorStates.Small:
                case ImTextEditorStates.ImTextEditorStateNoMenus:
                case ImTextEditorStates.NoSmileyInCode:
                    configuration.SingleToolbar = true;
                    configuration.AllLinks = false;
                    configuration.Attachment = false;
                    configuration.HTML = false;
                    configuration.Headings = false;
                    configuration.Image = false;
                    configuration.ImageAlignment = false;
                    configuration.RollOver = false;
                    configuration.Tables = ElementCount.WithoutFunctions;
                    break;
                case ImTextEditorStates.TextTable:
                    // A text table's text may hold only one table, and AutoWidth is switched on.
                    configuration.Tables = ElementCount.One;
                    configuration.AutoWidth = true;
                    break;
                case ImTextEditorStates.ProductWindowEditor:
                case ImTextEditorStates.ConditionsOfUse:
                case ImTextEditorStates.PrivacyPolicy:
                    configuration.Attachment = false;
                    configuration.HTML = false;
                    configuration.RollOver = false;
                    configuration.Tables = ElementCount.WithoutFunctions;
                    // These states also turn on DisableFileLinks, which the compact states leave
                    // off.
                    configuration.DisableFileLinks = true;
                    break;
            }
            return configuration;
        }

        public bool AllLinks { get; set; }

        public bool Attachment { get; set; }

        public bool AutoWidth { get; set; }

        public bool BasicLinks { get; set; }

        public bool BasicTextStyles { get; set; }

        public bool DarkBackground { get; set; }

        public bool DisableFileLinks { get; set; }

        public bool Font { get; set; }

        public bool HTML { get; set; }

        public bool Headings { get; set; }

        public bool Image { get; set; }

        public bool ImageAlignment { get; set; }

        public bool Indentation { get; set; }

        public bool Lists { get; set; }

        public bool OnlyEmailSafeLinks { get; set; }

        public bool RollOver { get; set; }

        public bool RowsAndParagraphsStyles { get; set; }

        public bool Separator { get; set; }

        public bool ShowCustomLinkStyle { get; set; }

        public bool SingleToolbar { get; set; }

        public bool TextAlignment { get; set; }

        public bool TextStyles { get; set; }

        public bool UndoRedo { get; set; }

        public bool Tooltip { get; set; }
    }
}
