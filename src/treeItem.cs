/*
 * Holds a value and display text alongside a tree type, tab page and panel, and declares a
 * callback for adding tree items.
 */
using System.Windows.Forms;

namespace taltaFen
{
    public class treeItem
    {
        public enumTreeType TreeType;
        private string mValue;
        private string mText;
        public Panel mPanel;
        public TabPage mTabPage;
        public string DisplayM
        {
            get
            {
                return this.mText;
            }
            set
            {
                this.mText = value;
            }
        }
        public string ValueM
        {
            get
            {
                return this.mValue;
            }
            set
            {
                this.mValue = value;
            }
        }
        /// <summary>
        /// Stores each argument as given, with no checks, so nulls are kept.
        /// </summary>
        public treeItem(enumTreeType ATreeType, TabPage ATabPage, Panel APanel, string AValue, string AText)
        {
            this.TreeType = ATreeType;
            this.mValue = AValue;
            this.mText = AText;
            this.mPanel = APanel;
            this.mTabPage = ATabPage;
        }
    }
    /// <summary>
    /// AAdd and AText are passed by ref, so a handler can change whether to add and rewrite the
    /// text the caller reads back.
    /// </summary>
    public delegate void AddTreeItemEventHandler(ref bool AAdd, string AValue, ref string AText);
}
