/*
 * Exercises DataRepositoryManager and DataRepositoryView: adding, updating and removing
 * applications, auto-launch flags, folders inside a view, and registered views. The first test
 * logs each event as a prefix and change type, so the final list checks both which events fire and
 * in what order. The second test shows that two managers over the same repository share views and
 * events, and that a manager over another repository does not interfere.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PrileRex.TDA.Configuration.UI.Data;
using PrileRex.TDA.Configuration.UI.Data.Repository;
using Xunit;

namespace PrileRex.Tests.TDA;

public class RepositoryTests
{
    [Fact]
    public void Manager_AddsUpdatesRemovesElements_AndRaisesEventsInOrder()
    {
        var repo = new DataRepository();
        var manager = new DataRepositoryManager(repo);
        var log = new List<string>();
        // Each handler records a letter for the event and its change type; view events also record
        // the view key.
        manager.ElementChanged += (m, t, e) => log.Add("E:" + t);
        manager.AutoLaunchChanged += (m, t, e) => log.Add("A:" + t);
        manager.ViewChanged += (m, t, key, id) => log.Add("V:" + t + ":" + key);

        var app = new CustomApplication { Id = Guid.NewGuid(), Name = "Notepad" };
        var internalApp = new InternalApplication { Id = Guid.NewGuid() };
        manager.AddElement(app);
        manager.AddElement(internalApp);
        manager.SetAutoLaunch(app.Id, AutoLaunchEvent.UIStart, true);
        manager.SetAutoLaunch(internalApp.Id, AutoLaunchEvent.UIStart, true); // no auto-launch support: ignored
        Assert.True(manager.HasAutoLaunch(app.Id));
        Assert.False(manager.HasAutoLaunch(internalApp.Id));
        // GetElements returns elements in insertion order across both application kinds.
        Assert.Equal(new[] { app.Id, internalApp.Id }, manager.GetElements(e => true).Select(e => e.Id));

        var view = new DataRepositoryView();
        var folder = new DataRepositoryContainer { Id = Guid.NewGuid() };
        view.Add(folder);
        view.Add(app.Id);
        // The two-argument Add places internalApp inside the folder.
        view.Add(folder.Id, internalApp.Id);
        // Moving app into the folder leaves only the folder at the top level.
        view.Move(app.Id, folder.Id);
        Assert.Equal(new[] { folder.Id }, view.Items);
        Assert.Same(folder, view.FindContainer(app.Id));
        // Move without a target brings internalApp back to the top level, after the folder.
        view.Move(internalApp.Id);
        Assert.Equal(new[] { folder.Id, internalApp.Id }, view.Items);

        manager.RegisterView("desk", "Desktop", view);
        Assert.Same(view, manager["desk"]);
        Assert.Equal("Desktop", manager.GetViewName("desk"));
        // The search finds app inside the folder, not only among top-level items.
        Assert.Equal(new[] { "desk" }, manager.FindViewsContainingElement(app.Id));

        manager.AddElement(new CustomApplication { Id = app.Id }); // a known id counts as an update
        // The update keeps the original object, so the repository's single entry is still app.
        Assert.Same(app, Assert.Single(repo.CustomApplications));
        Assert.True(manager.RemoveElement(app.Id));
        // A second removal of the same id returns false.
        Assert.False(manager.RemoveElement(app.Id));
        Assert.False(view.Contains(app.Id));
        Assert.False(manager.HasAutoLaunch(app.Id));
        // Registering the view and the ignored auto-launch call log nothing. The update logs an
        // element update and then a view update for desk, and removal logs the view, auto-launch
        // and element events in that order.
        Assert.Equal(new[] { "E:Add", "E:Add", "A:Add", "E:Update", "V:Update:desk", "V:Remove:desk", "A:Remove", "E:Remove" }, log);

        Assert.True(view.Remove(folder.Id));
        Assert.Empty(view.Containers);
        // Registering null under desk drops the view, leaving internalApp referenced nowhere.
        manager.RegisterView("desk", null);
        Assert.False(manager.HasElementReference(internalApp.Id));
    }

    [Fact]
    public void Managers_ForOneRepository_ShareViewsAndEvents_AcrossOtherRepositories()
    {
        var repo = new DataRepository();
        var first = new DataRepositoryManager(repo);
        // A manager over a separate repository, created between the two, must not break the link
        // between first and second.
        new DataRepositoryManager(new DataRepository());
        var second = new DataRepositoryManager(repo);
        var log = new List<string>();
        first.ElementChanged += (m, t, e) => log.Add("E:" + t);

        var view = new DataRepositoryView();
        // A view registered through second without a display name is found through first.
        second.RegisterView("desk", view);
        Assert.Same(view, first["desk"]);
        second.AddElement(new CustomApplication { Id = Guid.NewGuid() });
        Assert.Equal(new[] { "E:Add" }, log);
    }
}
