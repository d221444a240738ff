/*
 * Builds the default layouts for the browser toolbar, the ribbon and the status bar as
 * DataRepositoryView objects. Each entry is a token made by SystemToken.NewToken from a token
 * class and an enum value. A layout keeps every container in one flat Containers list and
 * expresses nesting through ids: a view's or container's Items holds the ids of its children. The
 * ribbon and browser toolbar take their contents from GetVisibleValues and FilterByCategory, so
 * their contents follow those enums; the status bar lists its elements by hand.
 */
namespace PrileRex.TDA.Configuration.UI
{
    using PrileRex.TDA.ComponentModel;
    using PrileRex.TDA.Configuration.UI.Appearance;
    using PrileRex.TDA.Configuration.UI.Data.Repository;
    using PrileRex.TDA.Configuration.UI.SecureBrowser;

    #pragma warning disable CS1591

    public static class ToolbarBuilder
    {
        /// <summary>
        /// Builds a flat toolbar with no containers: one token for each visible BrowserToolbarItems
        /// value, added to Items in the order GetVisibleValues yields them.
        /// </summary>
        public static DataRepositoryView CreateBrowserToolbar()
        {
            var toolbarView = new DataRepositoryView();

            foreach (var tb in typeof(BrowserToolbarItems).GetVisibleValues<BrowserToolbarItems>())
            {
                toolbarView.Items.Add(SystemToken<BrowserToolbarItems>.NewToken(SystemTokenClass.BrowserToolbarContent, tb));
            }

            return toolbarView;
        }

        /// <summary>
        /// Builds a two-level ribbon. view.Items lists the two page ids, each page's Items lists
        /// its functional container ids, and each of those containers lists its element tokens.
        /// </summary>
        public static DataRepositoryView CreateRibbonToolbar()
        {
            var usr = new DataRepositoryContainer()
            {
                Id = SystemToken<RibbonToolbarPages>.NewToken(SystemTokenClass.RibbonToolbarPage, RibbonToolbarPages.User),
                View = NodeViewState.Default,
                Name = string.Empty
            };

            // The admin page and its containers use NodeViewState.Unlocked, while the user side
            // uses Default; the two loops below mirror this split.
            var adm = new DataRepositoryContainer()
            {
                Id = SystemToken<RibbonToolbarPages>.NewToken(SystemTokenClass.RibbonToolbarPage, RibbonToolbarPages.Admin),
                View = NodeViewState.Unlocked,
                Name = string.Empty
            };

            var toolbarView = new DataRepositoryView()
            {
                Containers = { usr, adm },
                Items = { usr.Id, adm.Id }
            };

            // Containers tagged for the User page are kept, and their elements are filtered by
            // that container. A container with no matching elements is still added, just with an
            // empty Items list.
            foreach (var userFunctionalContainers in typeof(FunctionalContainers).GetVisibleValues<FunctionalContainers>().FilterByCategory(RibbonToolbarPages.User))
            {
                var container = new DataRepositoryContainer()
                {
                    Id = SystemToken<FunctionalContainers>.NewToken(SystemTokenClass.FunctionalContainer, userFunctionalContainers),
                    View = NodeViewState.Default,
                    Name = string.Empty
                };

                foreach (var functionalElements in typeof(FunctionalElements).GetVisibleValues<FunctionalElements>().FilterByCategory(userFunctionalContainers))
                {
                    container.Items.Add(SystemToken<FunctionalElements>.NewToken(SystemTokenClass.FunctionalElement, functionalElements));
                }

                // The container goes into the flat list and its id goes into the page. Skipping
                // either step leaves either a container that no page lists or an id with no
                // matching container.
                toolbarView.Containers.Add(container);
                usr.Items.Add(container.Id);
            }

            // Same steps as the user loop, but for admin-tagged containers, with Unlocked view
            // state.
            foreach (var adminRibbonFunctionalContainer in typeof(FunctionalContainers).GetVisibleValues<FunctionalContainers>().FilterByCategory(RibbonToolbarPages.Admin))
            {
                var adminRibbonContainer = new DataRepositoryContainer()
                {
                    Id = SystemToken<FunctionalContainers>.NewToken(SystemTokenClass.FunctionalContainer, adminRibbonFunctionalContainer),
                    View = NodeViewState.Unlocked,
                    Name = string.Empty
                };

                foreach (var functionalElements in typeof(FunctionalElements).GetVisibleValues<FunctionalElements>().FilterByCategory(adminRibbonFunctionalContainer))
                {
                    adminRibbonContainer.Items.Add(SystemToken<FunctionalElements>.NewToken(SystemTokenClass.FunctionalElement, functionalElements));
                }

                toolbarView.Containers.Add(adminRibbonContainer);
                adm.Items.Add(adminRibbonContainer.Id);
            }

            return toolbarView;
        }

        /// <summary>
        /// Builds a status bar with two side containers. Both are listed in the view's Items; the
        /// left one stays empty and the right one gets five fixed elements.
        /// </summary>
        public static DataRepositoryView CreateStatusBar()
        {
            var leftStatusContainer = new DataRepositoryContainer()
            {
                Id = SystemToken<StatusBarContainers>.NewToken(SystemTokenClass.StatusBarContainer, StatusBarContainers.AlignLeft),
                View = NodeViewState.Default,
                Name = string.Empty
            };

            var rightStatusContainer = new DataRepositoryContainer()
            {
                Id = SystemToken<StatusBarContainers>.NewToken(SystemTokenClass.StatusBarContainer, StatusBarContainers.AlignRight),
                View = NodeViewState.Default,
                Name = string.Empty
            };

            var statusView = new DataRepositoryView()
            {
                Containers = { leftStatusContainer, rightStatusContainer },
                Items = { leftStatusContainer.Id, rightStatusContainer.Id }
            };

            // These five calls set the Items insertion order: Wi-Fi status, audio device, admin
            // unlock, language, clock.
            rightStatusContainer.Items.Add(SystemToken<FunctionalElements>.NewToken(SystemTokenClass.FunctionalElement, FunctionalElements.WifiStatus));
            rightStatusContainer.Items.Add(SystemToken<FunctionalElements>.NewToken(SystemTokenClass.FunctionalElement, FunctionalElements.AudioDevice));
            rightStatusContainer.Items.Add(SystemToken<FunctionalElements>.NewToken(SystemTokenClass.FunctionalElement, FunctionalElements.AdminUnlock));
            rightStatusContainer.Items.Add(SystemToken<FunctionalElements>.NewToken(SystemTokenClass.FunctionalElement, FunctionalElements.Language));
            rightStatusContainer.Items.Add(SystemToken<FunctionalElements>.NewToken(SystemTokenClass.FunctionalElement, FunctionalElements.Clock));

            return statusView;
        }
    }
}
