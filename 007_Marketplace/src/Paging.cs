using System.Web;
using Draderel.Utils;


namespace Draderel.Marketplace.Rakuten
{
    /// <summary>
    /// Paging
    /// </summary>
    public class Paging
    {
        #region Instance fields

        private int total;
        private int pages;
        private int perpage;
        private int page;

        #endregion

        #region Properties

        /// <summary>
        /// Gets total number of articles matching search parameters.
        /// </summary>
        public int Total
        {
            get => total;
            // The setters are internal, so only this assembly fills in paging values; callers
            // outside it can only read them.
            internal set => total = value;
        }

        /// <summary>
        /// Gets page this response belongs to.
        /// </summary>
        public int Page
        {
            get => page;
            internal set => page = value;
        }

        /// <summary>
        /// Gets total number of available pages.
        /// </summary>
        public int Pages
        {
            get => pages;
            internal set => pages = value;
        }

        /// <summary>
        /// Gets the number of matching articles in this page.
        /// </summary>
        public int PerPage
        {
            get => perpage;
            // PerPage is the number of articles in this page, not the page size requested.
            internal set => perpage = value;
        }

        #endregion
    }
}
