using System;
using System.Collections.Generic;
using System.Linq;

namespace PrileRex.TDA.Configuration.UI.Data.Repository
{
    /// <summary>
    /// Contains all the read&amp;write implementation of the <see cref="DataRepositoryManager"/> based class.
    /// Keeps track of registered views and notifies connected repository managers when elements change, etc.
    /// </summary>
    internal sealed class InternalRepositoryManager
    {
        /// <summary>
        /// One cached view record; the dictionary key in CachedViews is repeated in Key.
        /// </summary>
        internal sealed class CachedViewData
        {
            public string Key { get; set; } = string.Empty;

            public string Name { get; set; } = string.Empty;

            public DataRepositoryView View { get; set; } = null;

            /// <summary>
            /// The manager that registered the view; change notices for the view are routed back
            /// through it.
            /// </summary>
            public DataRepositoryManager Owner { get; set; } = null;
        }

        /// <summary>
        /// Raised with the manager that caused the change, so listeners can tell their own edits
        /// from others.
        /// </summary>
        public event Action<DataRepositoryManager, RepositoryChangeType, DataRepositoryElement> ElementChanged = null;

        public event Action<DataRepositoryManager, RepositoryChangeType, AutoLaunchEntry> AutoLaunchChanged = null;

        /// <summary>
        /// Keyed by view key, so one key holds at most one view; registering again under the same
        /// key replaces it.
        /// </summary>
        public Dictionary<string, CachedViewData> CachedViews { get; set; } = new Dictionary<string, CachedViewData>();

        public InternalRepositoryManager(DataRepository repository)
        {
            this.Repository = repository;
        }

        public DataRepository Repository
        {
            get;
        }

        /// <summary>
        /// Gets a collection elements stored in this repository using the supplied enumerable list of <see cref="Guid"/>'s.
        /// </summary>
        public IEnumerable<DataRepositoryElement> GetElements(IEnumerable<Guid> ids)
            => ids.Select(item => this.GetElement(item));

        /// <summary>
        /// Gets a collection of matching repository elements using a <see cref="Predicate{T}"/> where <c>T</c> is a <see cref="DataRepositoryElement"/> based type.
        /// </summary>
        public IEnumerable<DataRepositoryElement> GetElements(Predicate<DataRepositoryElement> predicate)
            =>
                this.Repository.CustomApplications.Where(item => predicate.Invoke(item)).Cast<DataRepositoryElement>()
                    .Concat(this.Repository.RemoteApplications.Where(item => predicate(item)))
                    .Concat(this.Repository.NetworkDrives.Where(item => predicate(item)))
                    .Concat(this.Repository.WebSites.Where(item => predicate(item)))
                    .Concat(this.Repository.InternalApplications.Where(item => predicate(item)));

        /// <summary>
        /// Attempts to find a repository element matching the supplied <see cref="Guid"/>.
        /// If no matches are found, <c>null</c> is returned instead.
        /// </summary>
        public DataRepositoryElement GetElement(Guid id)
        {
            // Collections are searched in a fixed order (custom, remote, network drive, website,
            // internal), and the first id match wins, so a duplicate id in a later collection is
            // never returned.
            DataRepositoryElement element = this.Repository.CustomApplications.FirstOrDefault(item => item.Id == id);

            if (element == null)
            {
                // Try to find the element in RemoteApplications
                element = this.Repository.RemoteApplications.FirstOrDefault(item => item.Id == id);

                if (element == null)
                {
                    // Try to find the element in NetworkDrives
                    element = this.Repository.NetworkDrives.FirstOrDefault(item => item.Id == id);

                    if (element == null)
                    {
                        // Try to find the element in WebSites
                        element = this.Repository.WebSites.FirstOrDefault(item => item.Id == id);

                        if (element == null)
                        {
                            // Try to find the element in InternalApplications
                            element = this.Repository.InternalApplications.FirstOrDefault(item => item.Id == id);
                        }
                    }
                }
            }

            return element;
        }

        /// <summary>
        /// Returns null when no auto-launch entry exists for the id.
        /// </summary>
        public AutoLaunchEntry GetAutoLaunch(Guid id)
            => this.Repository.AutoLaunchItems.FirstOrDefault(item => item.Id == id);

        /// <summary>
        /// Searches for all registered views containing the supplied <see cref="Guid"/>.
        /// </summary>
        /// <param name="id"><see cref="Guid"/> of the element to search for.</param>
        public IEnumerable<CachedViewData> FindViewsContainingElement(Guid id)
        {
            // Search registered views to see if any contains the supplied id
            foreach (KeyValuePair<string, CachedViewData> view in this.CachedViews)
            {
                // A view set to null in the cache would throw here, but RegisterView never stores
                // a null view.
                if (view.Value.View.Contains(id))
                {
                    yield return view.Value;
                }
            }
        }

        /// <summary>
        /// Adds or removes a view from the cache.
        /// </summary>
        public void RegisterView(string key, string name, DataRepositoryView view, DataRepositoryManager repositoryManager)
        {
            // If the view already exists in the cache
            if (this.CachedViews.ContainsKey(key))
            {
                // Determine behaviour based on whether a valid view is provided or not
                if (view != null)
                {
                    // A fresh record replaces the old one rather than being edited, so a caller
                    // holding the old CachedViewData keeps the previous view and owner.
                    this.CachedViews[key] = new CachedViewData()
                    {
                        Key = key,
                        Name = name,
                        View = view,
                        Owner = repositoryManager
                    };
                }
                else
                {
                    // Passing a null view for a known key removes it, so RegisterView also serves
                    // as unregister.
                    this.CachedViews.Remove(key);
                }
            }
            // If the view does not already exists in the cache
            else if (view != null)
            {
                // Add a predefined view to the list of known views
                this.CachedViews.Add(key, new CachedViewData()
                {
                    Key = key,
                    Name = name,
                    View = view,
                    Owner = repositoryManager
                });
            }
        }

        /// <summary>
        /// Remove a view from the cache.
        /// </summary>
        /// <param name="key">The key of the view to remove.</param>
        public void UnregisterView(string key)
            => this.CachedViews.Remove(key);

        /// <summary>
        /// Adds the element only if its id is not already stored anywhere; a duplicate id is
        /// treated as an update of the stored element, and the passed element is discarded.
        /// </summary>
        public void AddElement(DataRepositoryManager repositoryManager, DataRepositoryElement element)
        {
            if (element != null)
            {
                // The lookup covers all five collections, so an id reused across element types
                // still counts as existing.
                DataRepositoryElement existing = this.GetElement(element.Id);
                if (existing == null)
                {
                    // The target collection is picked by ElementType, not by runtime type; if the
                    // two disagree, the as-cast gives null and a null entry is added. An
                    // ElementType with no case adds nothing, yet the Add notice below is still
                    // raised.
                    switch (element.ElementType)
                    {
                        case ElementType.Custom:
                            this.Repository.CustomApplications.Add(element as CustomApplication);
                            break;
                        case ElementType.Remote:
                            this.Repository.RemoteApplications.Add(element as RemoteApplication);
                            break;
                        case ElementType.NetworkDrive:
                            this.Repository.NetworkDrives.Add(element as MappedNetworkDrive);
                            break;
                        case ElementType.Website:
                            this.Repository.WebSites.Add(element as WebSiteLink);
                            break;
                        case ElementType.InternalApp:
                            this.Repository.InternalApplications.Add(element as InternalApplication);
                            break;
                    }

                    // Views are not notified on add; they only hold ids that were put in them, so
                    // a new element is in no view yet.
                    this.ElementChanged?.Invoke(repositoryManager, RepositoryChangeType.Add, element);
                }
                else
                {
                    // The notice carries the stored element, not the argument, so listeners see
                    // what is actually in the repository.
                    this.ElementChanged?.Invoke(repositoryManager, RepositoryChangeType.Update, existing);

                    // Notify all views containing this element of the update.
                    this.NotifyViewsElementUpdated(repositoryManager, existing.Id);
                }
            }
        }

        /// <summary>
        /// No change is made here; the caller edits the element first, then calls this to announce
        /// it. Unknown ids are ignored silently.
        /// </summary>
        public void UpdateElement(DataRepositoryManager repositoryManager, Guid id)
        {
            DataRepositoryElement element = this.GetElement(id);

            if (element != null)
            {
                this.ElementChanged?.Invoke(repositoryManager, RepositoryChangeType.Update, element);

                // Notify all views containing this element of the update.
                this.NotifyViewsElementUpdated(repositoryManager, id);
            }
        }

        /// <summary>
        /// Returns true only when the element was found and removed from its collection; an unknown
        /// id gives false with no notices.
        /// </summary>
        public bool RemoveElement(DataRepositoryManager repositoryManager, Guid id)
        {
            DataRepositoryElement element = this.GetElement(id);

            if (element != null)
            {
                // Stays false for an ElementType with no case, so such elements are never removed.
                bool removed = false;
                switch (element.ElementType)
                {
                    case ElementType.Custom:
                        removed = this.Repository.CustomApplications.Remove(element as CustomApplication);
                        break;
                    case ElementType.Remote:
                        removed = this.Repository.RemoteApplications.Remove(element as RemoteApplication);
                        break;
                    case ElementType.NetworkDrive:
                        removed = this.Repository.NetworkDrives.Remove(element as MappedNetworkDrive);
                        break;
                    case ElementType.Website:
                        removed = this.Repository.WebSites.Remove(element as WebSiteLink);
                        break;
                    case ElementType.InternalApp:
                        removed = this.Repository.InternalApplications.Remove(element as InternalApplication);
                        break;
                }

                // Views are cleared first, then any auto-launch entry, then listeners are told; on
                // Remove they therefore see a repository with no trace of the id.
                if (removed)
                {
                    // Removing from the repository was successful
                    // Send one call to all views for this element.
                    this.NotifyViewsElementRemoved(repositoryManager, id);
                    // Removes the auto-launch entry so it never points at a deleted element; this
                    // raises its own AutoLaunchChanged Remove notice.
                    this.RemoveAutoLaunch(repositoryManager, element.Id);
                    this.ElementChanged?.Invoke(repositoryManager, RepositoryChangeType.Remove, element);
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Creates, updates or removes the auto-launch entry for an element. Unknown ids, and
        /// elements that do not implement ISupportsAutoLaunch, are ignored.
        /// </summary>
        public void SetAutoLaunch(DataRepositoryManager repositoryManager, Guid id, AutoLaunchEvent autoLaunch, bool autoRelanuch)
        {
            // Check to see if we need to remove this auto launch item, because effectively it won't do anything.
            if (autoLaunch == AutoLaunchEvent.None && autoRelanuch == false)
            {
                // No launch event and no relaunch means an empty entry, so it is dropped even when
                // the element no longer exists.
                this.RemoveAutoLaunch(repositoryManager, id);
                return;
            }

            // If an element with this id exists
            if (this.GetElement(id) is DataRepositoryElement element && element is ISupportsAutoLaunch supports)
            {
                // If it supports auto launching
                if (supports.CanAutoLaunch || supports.CanAutoRelaunch)
                {
                    // Each flag is kept only if the element supports it; e.g. a request for
                    // relaunch on an element with CanAutoRelaunch false gives autoRelaunchEnabled
                    // false.
                    bool autoLaunchEnabled = supports.CanAutoLaunch && autoLaunch != AutoLaunchEvent.None;
                    bool autoRelaunchEnabled = supports.CanAutoRelaunch && autoRelanuch;

                    // If they're both disabled, remove it without notification.
                    if (!autoLaunchEnabled && !autoRelaunchEnabled)
                    {
                        this.RemoveAutoLaunch(repositoryManager, id);
                    }
                    else
                    {
                        AutoLaunchEntry entry = this.GetAutoLaunch(id);

                        // Create a new entry if none exists, otherwise update the existing one.
                        if (entry == null)
                        {
                            // AutoLaunch stores the requested event only when CanAutoLaunch is
                            // true, as AutoRelaunch does with CanAutoRelaunch.
                            entry = new AutoLaunchEntry()
                            {
                                Id = id,
                                AutoLaunch = autoLaunchEnabled ? autoLaunch : AutoLaunchEvent.None,
                                AutoRelaunch = autoRelaunchEnabled
                            };

                            this.Repository.AutoLaunchItems.Add(entry);
                            this.AutoLaunchChanged?.Invoke(repositoryManager, RepositoryChangeType.Add, entry);
                        }
                        else
                        {
                            entry.AutoLaunch = autoLaunchEnabled ? autoLaunch : AutoLaunchEvent.None;
                            entry.AutoRelaunch = autoRelaunchEnabled;

                            this.AutoLaunchChanged?.Invoke(repositoryManager, RepositoryChangeType.Update, entry);
                        }
                    }
                }
            }
        }

        public void RemoveAutoLaunch(DataRepositoryManager repositoryManager, Guid id)
        {
            // No entry for the id means there is nothing to do and no notice is raised.
            AutoLaunchEntry entry = this.GetAutoLaunch(id);

            if (entry != null)
            {
                if (this.Repository.AutoLaunchItems.Remove(entry))
                {
                    // The removed entry is reset before the notice, so listeners receive it in its
                    // cleared state.
                    entry.AutoLaunch = AutoLaunchEvent.None;
                    entry.AutoRelaunch = false;
                    this.AutoLaunchChanged?.Invoke(repositoryManager, RepositoryChangeType.Remove, entry);
                }
            }
        }

        private void NotifyViewsElementUpdated(DataRepositoryManager repositoryManager, Guid id)
        {
            // Send one notification to all cached views registered for this element.
            foreach (KeyValuePair<string, CachedViewData> view in this.CachedViews)
            {
                // Search through all cached views.
                if (view.Value.View.Contains(id))
                {
                    // Each view's own owner forwards the notice, so every manager that registered
                    // a view containing the id hears about it, not just the caller.
                    view.Value.Owner.NotifyViewsElementUpdated(repositoryManager, view.Value, id);
                }
            }
        }

        private void NotifyViewsElementRemoved(DataRepositoryManager repositoryManager, Guid id)
        {
            // Send one notification to all cached views registered for this element.
            foreach (KeyValuePair<string, CachedViewData> view in this.CachedViews)
            {
                // Search through all cached views.
                if (view.Value.View.Remove(id))
                {
                    view.Value.Owner.NotifyViewsElementRemoved(repositoryManager, view.Value, id);
                }
            }
        }
    }
}
