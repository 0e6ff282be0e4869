/*
 * Walks a WinForms control tree and replaces visible texts in place with translations looked up by
 * keys built as prefix plus a resolved joining string plus the current text. LocalizeControls
 * recurses into tab pages, SuperTabControl panels, Panels, SplitContainers and GroupBoxes with the
 * same prefix. Each lookup goes through Translate, which returns the key itself only when the
 * static bypass flag is set and Ctrl and Alt are both held, and otherwise delegates to
 * L10n.GetString. A null or empty result keeps the existing text. FindConfiguredCulture also uses
 * Translate to turn a configured language name into a CultureInfo.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;

    /// <summary>
    /// Localization Helper
    /// 
    /// Uses L10n.GetString() from the Localization library.
    /// Form titles, controls, ToolStripItem, ListView Columns and Groups,
    /// DataGridView HeaderText and TabPages are translated using prefixed keys.
    /// 
    /// Also has a mode that bypasses translation and returns the keys.
    /// </summary>
    sealed class ControlLocalizer
    {
        /// <summary>
        /// Static and shared by every caller; it only takes effect inside Translate together with
        /// the held modifier keys.
        /// </summary>
        private static bool _developerMode = false;

        /// <summary>
        /// Returns the first culture whose two-letter ISO code or full name matches the translated
        /// language name case-insensitively, so both "de" and "de-DE" can match.
        /// </summary>
        static public System.Globalization.CultureInfo FindConfiguredCulture() {
            string langName = Translate(StringResolver.GetString(1998651277));
            if (!string.IsNullOrEmpty(langName)) {
                // Exceptions during culture enumeration are swallowed so that the fallback below
                // is used.
                try {
                    foreach (System.Globalization.CultureInfo culture in System.Globalization.CultureInfo.GetCultures(System.Globalization.CultureTypes.AllCultures))
                        if (culture.TwoLetterISOLanguageName.ToLowerInvariant() == langName.ToLowerInvariant() || culture.Name.ToLowerInvariant() == langName.ToLowerInvariant()) return culture;
                } catch { }
            }
            // Also reached when the language name is empty or no culture matches.
            return System.Globalization.CultureInfo.InstalledUICulture;
        }

        /// <summary>
        /// The form title is handled only when the collection's owner is a Form; recursive calls
        /// pass collections owned by tab pages or containers, so the title is translated once per
        /// top-level call. For example, prefix "Main" and text "Open" give the key "Main" + joining
        /// string + "Open".
        /// </summary>
        static public void LocalizeControls(Control.ControlCollection c, string keyPrefix)
        {
            if (c.Owner is Form) {
                if (!string.IsNullOrEmpty(c.Owner.Text))
                {
                    var txt = Translate(keyPrefix + StringResolver.GetString(1998642925) + c.Owner.Text);
                    if (!string.IsNullOrEmpty(txt))
                        c.Owner.Text = txt;
                }
            }

            foreach (Control ctrl in c)
            {
                // A null or empty translation leaves the current text unchanged.
                if (!string.IsNullOrEmpty(ctrl.Text))
                {
                    var txt = Translate(keyPrefix + StringResolver.GetString(1998642925) + ctrl.Text);
                    if (!string.IsNullOrEmpty(txt))
                        ctrl.Text = txt;
                }

                var toolStrip = ctrl as ToolStrip;
                if (toolStrip != null) {
                    foreach (object item in toolStrip.Items) {
                        // Drop-down items of split buttons are looked up without an empty-text
                        // check, and only one level deep; their tooltips are not translated.
                        if (item is ToolStripSplitButton) {
                            var buttonItem = item as ToolStripSplitButton;
                            for (var i = 0; i < buttonItem.DropDownItems.Count; i++) {
                                var txt = Translate(keyPrefix + StringResolver.GetString(1998642925) + buttonItem.DropDownItems[i].Text);
                                if (!string.IsNullOrEmpty(txt))
                                    buttonItem.DropDownItems[i].Text = txt;
                            }
                        }

                        // Only these three item types get text and tooltip translated; labels,
                        // separators and other ToolStrip items keep their texts.
                        if (item is ToolStripButton || item is ToolStripSplitButton || item is ToolStripDropDownButton) {
                            var i = item as ToolStripItem;
                            if (!string.IsNullOrEmpty(i.Text))
                            {
                                var txt = Translate(keyPrefix + StringResolver.GetString(1998642925) + i.Text);
                                if (!string.IsNullOrEmpty(txt))
                                    i.Text = txt;
                            }
                            // The tooltip is looked up with its own text as the key suffix,
                            // independent of the Text translation above.
                            if (!string.IsNullOrEmpty(i.ToolTipText))
                            {
                                var txt = Translate(keyPrefix + StringResolver.GetString(1998642925) + i.ToolTipText);
                                if (!string.IsNullOrEmpty(txt))
                                    i.ToolTipText = txt;
                            }
                        }
                    }
                }

                // Column texts and group headers are translated; the list items themselves are
                // not.
                if ((ctrl as ListView) != null) {
                    var listView = (ctrl as ListView);
                    for (var i = 0; i < listView.Columns.Count; i++) {
                        if (!string.IsNullOrEmpty(listView.Columns[i].Text))
                        {
                            var txt = Translate(keyPrefix + StringResolver.GetString(1998642925) + listView.Columns[i].Text);
                            if (!string.IsNullOrEmpty(txt))
                                listView.Columns[i].Text = txt;
                        }
                    }
                    for (var i = 0; i < (ctrl as ListView).Groups.Count; i++) {
                        if (!string.IsNullOrEmpty(listView.Groups[i].Header))
                        {
                            var txt = Translate(keyPrefix + StringResolver.GetString(1998642925) + listView.Groups[i].Header);
                            if (!string.IsNullOrEmpty(txt))
                                listView.Groups[i].Header = txt;
                        }
                    }
                }

                // Only column header texts change; cell values are left as they are.
                if ((ctrl as DataGridView) != null) {
                    var grid = (ctrl as DataGridView);
                    for (var i = 0; i < grid.Columns.Count; i++) {
                        if (!string.IsNullOrEmpty(grid.Columns[i].HeaderText))
                        {
                            var txt = Translate(keyPrefix + StringResolver.GetString(1998642925) + grid.Columns[i].HeaderText);
                            if (!string.IsNullOrEmpty(txt))
                                grid.Columns[i].HeaderText = txt;
                        }
                    }
                }

                // Each page's title is translated first, then its children are walked with the
                // same prefix.
                if ((ctrl as TabControl) != null) {
                    foreach (TabPage tabPage in (ctrl as TabControl).TabPages) {
                        if (!string.IsNullOrEmpty(tabPage.Text))
                        {
                            var txt = Translate(keyPrefix + StringResolver.GetString(1998642925) + tabPage.Text);
                            if (!string.IsNullOrEmpty(txt))
                                tabPage.Text = txt;
                        }
                        LocalizeControls(tabPage.Controls, keyPrefix);
                    }
                }
                // Tab titles are set through BaseItem.Text, then the control's panel children are
                // walked.
                if ((ctrl as DevComponents.DotNetBar.SuperTabControl) != null) {
                    // A tab entry that is not a SuperTabItem casts to null here and is skipped.
                    foreach (object uc in ((DevComponents.DotNetBar.SuperTabControl)ctrl).Tabs)
                    {
                        var tabPage = uc as DevComponents.DotNetBar.SuperTabItem;
                        if (tabPage == null) continue;
                        if (!string.IsNullOrEmpty(((DevComponents.DotNetBar.BaseItem)tabPage).Text))
                        {
                            var txt = Translate(keyPrefix + StringResolver.GetString(1998642925) + ((DevComponents.DotNetBar.BaseItem)tabPage).Text);
                            if (!string.IsNullOrEmpty(txt))
                                ((DevComponents.DotNetBar.BaseItem)tabPage).Text = txt;
                        }
                    }

                    // Only children that are Panels are recursed into; other children are skipped.
                    foreach (Control ct in ((DevComponents.DotNetBar.SuperTabControl)ctrl).Controls) {
                        if (ct as Panel != null)
                            LocalizeControls((ct as Panel).Controls, keyPrefix);
                    }
                }

                // Children of other control types, such as UserControls, are not visited.
                if ((ctrl as Panel) != null || (ctrl as SplitContainer) != null || (ctrl as GroupBox) != null) {
                    LocalizeControls(ctrl.Controls, keyPrefix);
                }
            }
        }

        public static bool IsTranslationBypassed()
        {
            return _developerMode;
        }

        public static void SetTranslationBypassed(bool value)
        {
            _developerMode = value;
        }

        /// <summary>
        /// Uses an empty prefix and returnKeyOnly false.
        /// </summary>
        static public string Translate(string key) { return Translate(key, string.Empty, false); }

        /// <summary>
        /// Setting the bypass flag alone does not bypass; both Ctrl and Alt must also be held when
        /// the call runs, otherwise all three arguments go to L10n.GetString.
        /// </summary>
        static public string Translate(string key, string keyPrefix, bool returnKeyOnly)
        {
            // Control.ModifierKeys reads the keyboard state at call time, so the same form shows
            // keys or translations depending on the keys held when it is localized.
            if (IsTranslationBypassed() && (Control.ModifierKeys & Keys.Control) == Keys.Control && (Control.ModifierKeys & Keys.Alt) == Keys.Alt) return key;
            return NorroTor.Localization.L10n.GetString(key, keyPrefix, returnKeyOnly);
        }

    }
