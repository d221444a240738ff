/*
 * Checks the default application layout and browser toolbar, whose items are Guids that encode a
 * system token class and type. The Types helper maps a list of ids back to enum values of one
 * token class, so each assert compares a layout with an expected enum sequence. The ribbon holds
 * User and Admin pages with functional containers, and the status bar holds left and right groups.
 * The browser toolbar lists every BrowserToolbarItems value except the first. The closing asserts
 * check how a single token is recognised and read.
 */
using System;
using System.Linq;
using PrileRex.TDA.ComponentModel;
using PrileRex.TDA.Configuration.DefaultProfile;
using PrileRex.TDA.Configuration.UI.Appearance;
using PrileRex.TDA.Configuration.UI.Data.Repository;
using PrileRex.TDA.Configuration.UI.SecureBrowser;
using Xunit;

namespace PrileRex.Tests.TDA;

public class UILayoutTests
{
    /// <summary>
    /// For BrowserToolbarItems, an id read under the wrong class gives Invalid, as the last assert
    /// shows.
    /// </summary>
    static T[] Types<T>(System.Collections.Generic.IEnumerable<Guid> ids, SystemTokenClass c) where T : Enum
        => ids.Select(id => SystemToken.GetType<T>(id, c)).ToArray();

    [Fact]
    public void DefaultLayouts_HoldRibbonStatusBarAndBrowserToolbarTokens()
    {
        var view = UIDefaultConfiguration.CreateApplicationsConfiguration().DefaultView;

        var ribbon = view.RibbonBar;
        Assert.Equal(new[] { RibbonToolbarPages.User, RibbonToolbarPages.Admin }, Types<RibbonToolbarPages>(ribbon.Items, SystemTokenClass.RibbonToolbarPage));
        var user = ribbon.FindContainer(ribbon.Items[0]);
        var admin = ribbon.FindContainer(ribbon.Items[1]);
        // The User page keeps the default view state and Admin is unlocked; each Admin container
        // is checked as unlocked below.
        Assert.Equal((NodeViewState.Default, NodeViewState.Unlocked), (user.View, admin.View));
        // Audio is hidden in the editor, so it gets no container.
        Assert.Equal(new[] { FunctionalContainers.Menu, FunctionalContainers.Accessibility, FunctionalContainers.Preferences, FunctionalContainers.PowerOptions, FunctionalContainers.Advanced },
            Types<FunctionalContainers>(user.Items, SystemTokenClass.FunctionalContainer));
        Assert.Equal(new[] { FunctionalContainers.AdminTools, FunctionalContainers.AdminOptions, FunctionalContainers.AdminExit },
            Types<FunctionalContainers>(admin.Items, SystemTokenClass.FunctionalContainer));
        // Two page containers plus five User and three Admin containers give 2 + 8.
        Assert.Equal(2 + 8, ribbon.Containers.Count);
        Assert.All(admin.Items, id => Assert.Equal(NodeViewState.Unlocked, ribbon.FindContainer(id).View));
        // The first User container, Menu, holds the page and pinned-item elements.
        Assert.Equal(new[] { FunctionalElements.ApplicationsPage, FunctionalElements.BrowserPage, FunctionalElements.PinnedSites, FunctionalElements.PinnedApps },
            Types<FunctionalElements>(ribbon.FindContainer(user.Items[0]).Items, SystemTokenClass.FunctionalElement));

        var status = view.StatusBar;
        Assert.Equal(new[] { StatusBarContainers.AlignLeft, StatusBarContainers.AlignRight }, Types<StatusBarContainers>(status.Items, SystemTokenClass.StatusBarContainer));
        // The left group starts empty; all default status elements sit in the right group.
        Assert.Empty(status.Containers[0].Items);
        Assert.Equal(new[] { FunctionalElements.WifiStatus, FunctionalElements.AudioDevice, FunctionalElements.AdminUnlock, FunctionalElements.Language, FunctionalElements.Clock },
            Types<FunctionalElements>(status.Containers[1].Items, SystemTokenClass.FunctionalElement));

        var toolbar = UIDefaultConfiguration.CreateBrowserConfiguration().BrowserToolbar;
        // Skip(1) drops the first enum value, so the toolbar holds every other value in enum value
        // order.
        Assert.Equal(Enum.GetValues(typeof(BrowserToolbarItems)).Cast<BrowserToolbarItems>().Skip(1).ToArray(), Types<BrowserToolbarItems>(toolbar.Items, SystemTokenClass.BrowserToolbarContent));

        // Class and type are packed into the Guid: class in bytes 8-9, type in bytes 12-15.
        SystemToken token = toolbar.Items[1];
        // The class group here reads 0005 and the last group 2, and the next asserts pair these
        // with BrowserToolbarContent and Refresh.
        Assert.Equal("00000000-0000-0000-0005-000000000002", toolbar.Items[1].ToString());
        Assert.True(token.IsToken());
        Assert.Equal((SystemTokenClass.BrowserToolbarContent, (int)BrowserToolbarItems.Refresh), (token.Class, token.Type));
        Assert.True(SystemToken.IsType(toolbar.Items[1], SystemTokenClass.BrowserToolbarContent, BrowserToolbarItems.Refresh));
        Assert.False(SystemToken.IsClass(toolbar.Items[1], SystemTokenClass.FunctionalElement));
        // A Guid from NewGuid is not recognised as a token, and reading a token under the wrong
        // class yields Invalid.
        Assert.False(SystemToken.IsToken(Guid.NewGuid()));
        Assert.Equal(BrowserToolbarItems.Invalid, SystemToken.GetType<BrowserToolbarItems>(toolbar.Items[1], SystemTokenClass.FunctionalElement));
    }
}
