/*
 * Gives callers a disposable handle over a DataRepository, whose state and logic live in one
 * InternalRepositoryManager shared by every handle for that repository. Handles for the same
 * repository find the same shared instance through a weak table keyed on the repository object, so
 * the shared state lasts as long as the repository does. Queries and edits pass straight to the
 * shared instance, and edits pass this handle along with them. Each subscribed handle re-raises
 * the element and auto-launch events of the shared instance, while ViewChanged is raised only
 * through the two internal notify methods.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Runtime.CompilerServices;
using PrileRex.TDA.Configuration.UI.Data;

namespace PrileRex.TDA.Configuration.UI.Data.Repository
{
    public sealed class DataRepositoryManager : IDisposable
    {
        /// <summary>
        /// ConditionalWeakTable compares keys by reference and does not keep the repository alive;
        /// once the repository is collected, its shared instance can be collected too.
        /// </summary>
        private static readonly ConditionalWeakTable<DataRepository, InternalRepositoryManager> sharedInstances = new ConditionalWeakTable<DataRepository, InternalRepositoryManager>();
        private readonly InternalRepositoryManager activeInstance = null;

        /// <summary>
        /// These are raised from the shared instance's events with the arguments unchanged, so the
        /// first argument is whatever handle the shared instance reports, which need not be this
        /// one.
        /// </summary>
        public event Action<DataRepositoryManager, RepositoryChangeType, DataRepositoryElement> ElementChanged = null;
        public event Action<DataRepositoryManager, RepositoryChangeType, AutoLaunchEntry> AutoLaunchChanged = null;
        /// <summary>
        /// The shared instance's events do not feed this one; only NotifyViewsElementUpdated and
        /// NotifyViewsElementRemoved raise it, passing a view key and an element id.
        /// </summary>
        public event Action<DataRepositoryManager, RepositoryChangeType, string, Guid> ViewChanged = null;

        public DataRepositoryManager(DataRepository repository)
        {
            // Each repository keeps its one shared instance for as long as the repository lives, so
            // handles made before or after handles for other repositories still share it.
            activeInstance = sharedInstances.GetValue(repository, item => new InternalRepositoryManager(item));

            // Each handle subscribes to the shared instance and re-raises its events until it is
            // disposed.
            activeInstance.ElementChanged += OnElementChanged;
            // The shared instance's delegates hold references to this handle, so a handle that is
            // not disposed stays reachable for as long as the shared instance does.
            activeInstance.AutoLaunchChanged += OnAutoLaunchChanged;
        }

        #region Properties

        public DataRepository Repository => activeInstance.Repository;

        /// <summary>
        /// Looks up the view registered under key; the two-argument RegisterView stores the key as
        /// the name as well.
        /// </summary>
        public DataRepositoryView this[string key] => activeInstance.CachedViews[key].View;

        /// <summary>
        /// Gets the NAME a view was registered under, when invoked with its KEY.
        /// </summary>
        public string GetViewName(string key) => activeInstance.CachedViews[key].Name;

        public IEnumerable<DataRepositoryElement> GetElements(IEnumerable<Guid> ids) => activeInstance.GetElements(ids);

        public IEnumerable<DataRepositoryElement> GetElements(Predicate<DataRepositoryElement> predicate) => activeInstance.GetElements(predicate);

        public DataRepositoryElement GetElement(Guid id) => activeInstance.GetElement(id);

        public AutoLaunchEntry GetAutoLaunch(Guid id) => activeInstance.GetAutoLaunch(id);

        /// <summary>
        /// True when the shared instance returns a non-null entry for id.
        /// </summary>
        public bool HasAutoLaunch(Guid id) => activeInstance.GetAutoLaunch(id) != null;

        /// <summary>
        /// True when at least one registered view contains the element, using the same search as
        /// FindViewsContainingElement.
        /// </summary>
        public bool HasElementReference(Guid id) => activeInstance.FindViewsContainingElement(id).Any();

        /// <summary>
        /// Returns the keys of those views, not their names; GetViewName maps a key to its name.
        /// </summary>
        public IEnumerable<string> FindViewsContainingElement(Guid id) => activeInstance.FindViewsContainingElement(id).Select(item => item.Key);

        #endregion Properties

        #region Methods

        /// <summary>
        /// The key doubles as the name, so GetViewName returns the key for views registered this
        /// way.
        /// </summary>
        public void RegisterView(string key, DataRepositoryView view) => activeInstance.RegisterView(key, key, view, this);

        public void RegisterView(string key, string name, DataRepositoryView view) => activeInstance.RegisterView(key, name, view, this);

        public void UnregisterView(string key) => activeInstance.UnregisterView(key);

        public void AddElement(DataRepositoryElement element) => activeInstance.AddElement(this, element);

        public void UpdateElement(Guid id) => activeInstance.UpdateElement(this, id);

        public bool RemoveElement(Guid id) => activeInstance.RemoveElement(this, id);

        /// <summary>
        /// A null entry removes the auto-launch setting; otherwise only its AutoLaunch and
        /// AutoRelaunch values are copied, and id is used in place of the entry's own Id.
        /// </summary>
        public void SetAutoLaunch(Guid id, AutoLaunchEntry autoLaunch)
        {
            if (autoLaunch != null)
            {
                SetAutoLaunch(id, autoLaunch.AutoLaunch, autoLaunch.AutoRelaunch);
            }
            else
            {
                RemoveAutoLaunch(id);
            }
        }

        public void SetAutoLaunch(Guid id, AutoLaunchEvent autoLanuch, bool autoRelanuch) => activeInstance.SetAutoLaunch(this, id, autoLanuch, autoRelanuch);

        public void RemoveAutoLaunch(Guid id) => activeInstance.RemoveAutoLaunch(this, id);

        /// <summary>
        /// Detaches the handle from the shared instance, so it no longer re-raises its events.
        /// </summary>
        public void Dispose()
        {
            activeInstance.ElementChanged -= OnElementChanged;
            activeInstance.AutoLaunchChanged -= OnAutoLaunchChanged;
        }

        #endregion Methods

        #region Internal

        /// <summary>
        /// Raises ViewChanged on this handle only, passing the given handle and the view's key
        /// through unchanged.
        /// </summary>
        internal void NotifyViewsElementUpdated(DataRepositoryManager repositoryManager, InternalRepositoryManager.CachedViewData view, Guid id)
        {
            ViewChanged?.Invoke(repositoryManager, RepositoryChangeType.Update, view.Key, id);
        }

        internal void NotifyViewsElementRemoved(DataRepositoryManager repositoryManager, InternalRepositoryManager.CachedViewData view, Guid id)
        {
            ViewChanged?.Invoke(repositoryManager, RepositoryChangeType.Remove, view.Key, id);
        }

        private void OnElementChanged(DataRepositoryManager repositoryManager, RepositoryChangeType changeType, DataRepositoryElement element)
        {
            ElementChanged?.Invoke(repositoryManager, changeType, element);
        }

        private void OnAutoLaunchChanged(DataRepositoryManager repositoryManager, RepositoryChangeType changeType, AutoLaunchEntry autoLaunch)
        {
            AutoLaunchChanged?.Invoke(repositoryManager, changeType, autoLaunch);
        }

        #endregion Internal
    }
}
