/*
 * Supplies Czech texts for the toolbar, menus, tooltips and prompts of a WinForms ReportViewer.
 * ReportVlastnosti only nests CCustomMessageClass, which implements IReportViewerMessages; when an
 * instance is assigned to a viewer's Messages property, the viewer reads each property for its
 * caption instead of its built-in one. Every getter returns a constant literal, so the class holds
 * no state, any number of instances behave alike, and the viewer may read the properties in any
 * order and as often as it likes.
 */
using System.Windows.Forms;

namespace Faktura2016.tridy
{
    class ReportVlastnosti
    {
        /// <summary>
        /// Every interface member has to stay implemented, so deleting a property breaks the build;
        /// editing a literal changes only what the viewer displays, never how it behaves.
        /// </summary>
        public class CCustomMessageClass : Microsoft.Reporting.WinForms.IReportViewerMessages
        {
            #region IReportViewerMessages Members

            /// <summary>
            /// Tooltip of the back button, which returns from a drillthrough sestava to the one
            /// shown first.
            /// </summary>
            public string BackButtonToolTip
            {
                get
                {
                    // The accented letters here and further down need the file saved in an
                    // encoding that keeps diacritics, or the viewer shows garbled captions.
                    return "Zpět na výchozí sestavu";
                }
            }

            public string BackMenuItemText
            {
                get
                {
                    return "Zpět";
                }
            }

            public string ChangeCredentialsText
            {
                get
                {
                    return "ChangeCredentialsText";
                }
            }

            public string CurrentPageTextBoxToolTip
            {
                get
                {
                    // Sits beside the page number box into which the user types a page to jump to.
                    return "Aktuální stránka";
                }
            }

            public string DocumentMapButtonToolTip
            {
                get
                {
                    return "Zobrazit/skrýt mapu sestavy";
                }
            }

            public string DocumentMapMenuItemText
            {
                get
                {
                    return "Mapa sestavy";
                }
            }

            public string ExportButtonToolTip
            {
                get
                {
                    // The tooltip names XLS and PDF, but the list of offered export formats comes
                    // from the viewer itself, not from this text.
                    return "Export sestavy XLS/PDF";
                }
            }

            public string ExportMenuItemText
            {
                get
                {
                    return "Export";
                }
            }

            public string FalseValueText
            {
                get
                {
                    return "FalseValueText";
                }
            }

            /// <summary>
            /// Button caption and its tooltip return the same word, so changing one without the
            /// other makes them differ.
            /// </summary>
            public string FindButtonText
            {
                get
                {
                    return "Hledat";
                }
            }

            public string FindButtonToolTip
            {
                get
                {
                    return "Hledat";
                }
            }

            /// <summary>
            /// Caption and tooltip of the find-next button also share one word and must be edited
            /// together.
            /// </summary>
            public string FindNextButtonText
            {
                get
                {
                    return "Další";
                }
            }

            public string FindNextButtonToolTip
            {
                get
                {
                    return "Další";
                }
            }

            /// <summary>
            /// The first, last, next and previous page tooltips are separate members; keep their
            /// wording consistent when editing any one of them.
            /// </summary>
            public string FirstPageButtonToolTip
            {
                get
                {
                    return "První strana";
                }
            }

            public string LastPageButtonToolTip
            {
                get
                {
                    return "Poslední strana";
                }
            }

            public string NextPageButtonToolTip
            {
                get
                {
                    return "Následující strana";
                }
            }

            public string NoMoreMatches
            {
                get
                {
                    // Shown when a search has already found earlier hits and there is no further
                    // occurrence.
                    return "Není další výskyt";
                }
            }

            public string NullCheckBoxText
            {
                get
                {
                    return "Hledaný text";
                }
            }

            public string NullCheckBoxToolTip
            {
                get
                {
                    return "Hledaný text";
                }
            }

            public string NullValueText
            {
                get
                {
                    return "NullValueText";
                }
            }

            /// <summary>
            /// Joins the current page and the page total, so page 3 of 10 reads "3 z 10"; it stays
            /// short because it sits between two toolbar fields.
            /// </summary>
            public string PageOf
            {
                get
                {
                    return "z";
                }
            }

            /// <summary>
            /// Page setup tooltip and menu item return the same text.
            /// </summary>
            public string PageSetupButtonToolTip
            {
                get
                {
                    return "Vzhled stránky";
                }
            }

            public string PageSetupMenuItemText
            {
                get
                {
                    return "Vzhled stránky";
                }
            }

            public string ParameterAreaButtonToolTip
            {
                get
                {
                    return "ParameterAreaButtonToolTip";
                }
            }

            /// <summary>
            /// Label of the password field when the viewer asks for data source credentials.
            /// </summary>
            public string PasswordPrompt
            {
                get
                {
                    return "Zadejte heslo";
                }
            }

            public string PreviousPageButtonToolTip
            {
                get
                {
                    return "Předchozí strana";
                }
            }

            public string PrintButtonToolTip
            {
                get
                {
                    // Ctrl+P is only part of the wording; no key binding is set by this class.
                    return "Tisk Ctrl+P";
                }
            }

            public string PrintLayoutButtonToolTip
            {
                get
                {
                    // Tooltip and menu item share the text for switching into print layout view.
                    return "Zobrazení na stránce";
                }
            }

            public string PrintLayoutMenuItemText
            {
                get
                {
                    return "Zobrazení na stránce";
                }
            }

            public string PrintMenuItemText
            {
                get
                {
                    return "Tisk";
                }
            }

            public string ProgressText
            {
                get
                {
                    // Displayed while the sestava is being generated, until processing finishes or
                    // is stopped.
                    return "Generování sestavy";
                }
            }

            public string RefreshButtonToolTip
            {
                get
                {
                    // Refresh tooltip and menu item share one word.
                    return "Obnovit";
                }
            }

            public string RefreshMenuItemText
            {
                get
                {
                    return "Obnovit";
                }
            }

            public string SearchTextBoxToolTip
            {
                get
                {
                    return "Hledaný text";
                }
            }

            /// <summary>
            /// Entry shown in a parameter drop-down before any value is picked.
            /// </summary>
            public string SelectAValue
            {
                get
                {
                    return "Vybrat hodnotu";
                }
            }

            public string SelectAll
            {
                get
                {
                    // Entry of a multi-value parameter list that selects every value at once.
                    return "Vybrat vše";
                }
            }

            public string StopButtonToolTip
            {
                get
                {
                    // Stop tooltip and menu item differ, the tooltip naming what is stopped.
                    return "Zastavit generování sestavy";
                }
            }

            public string StopMenuItemText
            {
                get
                {
                    return "Zastavit";
                }
            }

            public string TextNotFound
            {
                get
                {
                    // Shown when a search finds no occurrence at all, unlike NoMoreMatches, which
                    // follows earlier hits.
                    return "Text nenalezen";
                }
            }

            public string TotalPagesToolTip
            {
                get
                {
                    // Tooltip of the field holding the total page count that PageOf joins to the
                    // current page.
                    return "Celkem stránek";
                }
            }

            public string TrueValueText
            {
                get
                {
                    return "TrueValueText";
                }
            }

            /// <summary>
            /// Label of the user name field in the same credential prompt as PasswordPrompt.
            /// </summary>
            public string UserNamePrompt
            {
                get
                {
                    return "Uživatelské jméno";
                }
            }

            public string ViewReportButtonText
            {
                get
                {
                    return "ViewReportButtonText";
                }
            }

            public string ViewReportButtonToolTip
            {
                get
                {
                    return "ViewReportButtonToolTip";
                }
            }

            public string ZoomControlToolTip
            {
                get
                {
                    // Zoom tooltip and menu item share one text; the two zoom presets follow.
                    return "Měřítko";
                }
            }

            public string ZoomMenuItemText
            {
                get
                {
                    return "Měřítko";
                }
            }

            public string ZoomToPageWidth
            {
                get
                {
                    // Label of the preset that scales the page to the viewer's width.
                    return "Šířka stránky";
                }
            }

            public string ZoomToWholePage
            {
                get
                {
                    // Label of the preset that fits the whole page into the viewer.
                    return "Celá stránka";
                }
            }
            #endregion
        }
    }
}
