/*
 * Arranges element ids for one part of the UI as a top-level list plus containers, each with its
 * own list of ids. Lookups search the top level and then each container's items, never deeper.
 * Adding a container also puts its id at the top level, so a container shows up in Items like any
 * element. Move shifts an id between the top level and the containers, and Remove deletes an id
 * from the top level and from each container holding it, or drops a container with that id.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace PrileRex.TDA.Configuration.UI.Data.Repository
{
    public sealed class DataRepositoryView
    {
        #region Properties

        public List<Guid> Items { get; set; } = new List<Guid>();

        public List<DataRepositoryContainer> Containers { get; set; } = new List<DataRepositoryContainer>();

        #endregion Properties

        #region Methods

        /// <summary>
        /// True if id is at the top level or in any container's items; a container's own id is
        /// found through Items, where Add(container) put it.
        /// </summary>
        public bool Contains(Guid id)
        {
            if (Items.Contains(id))
            {
                return true;
            }

            foreach (var container in Containers)
            {
                if (container.Items.Contains(id))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// A container's own id is matched before members are searched, so passing a container id
        /// returns that container rather than one that holds it. For an element id, the method
        /// returns the first container that lists it, or null if the id sits only at the top level
        /// or nowhere.
        /// </summary>
        public DataRepositoryContainer FindContainer(Guid id)
        {
            foreach (var container in Containers)
            {
                if (container.Id == id)
                {
                    return container;
                }
            }

            foreach (var container in Containers)
            {
                if (container.Items.Contains(id))
                {
                    return container;
                }
            }

            return null;
        }

        /// <summary>
        /// An id already at the top level is ignored; container contents are not checked, so the
        /// same id can sit in both places.
        /// </summary>
        public void Add(Guid id)
        {
            if (!Items.Contains(id))
            {
                Items.Add(id);
            }
        }

        /// <summary>
        /// A container whose id is already present is ignored, even if the passed object differs;
        /// the Items.Add here does no duplicate check.
        /// </summary>
        public void Add(DataRepositoryContainer container)
        {
            var existing = Containers.FirstOrDefault((item) => item.Id == container.Id);

            if (existing == null)
            {
                Containers.Add(container);
                Items.Add(container.Id);
            }
        }

        /// <summary>
        /// Does nothing when no container has containerId, and adds id even if that container
        /// already lists it.
        /// </summary>
        public void Add(Guid containerId, Guid id)
        {
            var existing = Containers.FirstOrDefault((item) => item.Id == containerId);
            existing?.Items.Add(id);
        }

        /// <summary>
        /// Only container.Id matters here: id goes into the stored container with that id, which
        /// may not be the object passed in.
        /// </summary>
        public void Add(DataRepositoryContainer container, Guid id)
        {
            var existing = Containers.FirstOrDefault((item) => item.Id == container.Id);

            if (existing != null)
            {
                existing.Items.Add(id);
            }
        }

        /// <summary>
        /// Moves id to the top level.
        /// </summary>
        public void Move(Guid id) => Move(id, Guid.Empty);

        /// <summary>
        /// Example: with id X in container A, Move(X, B) removes X from A, then FindContainer(B)
        /// matches B by its own id and adds X to B's items. If X is at the top level and to is
        /// Empty, nothing changes. If the target container is not found, X lands at the top level.
        /// </summary>
        public void Move(Guid id, Guid to)
        {
            var from = FindContainer(id);
            var success = false;

            if (from != null)
            {
                // Moving an id into the container it is already in leaves it untouched.
                if (from.Id != to)
                {
                    success = from.Items.Remove(id);
                }
            }
            else if (to != Guid.Empty) // Current container is 'View', then only remove if moving to a valid container.
            {
                success = Items.Remove(id);
            }

            if (success) // Only move item if it was in a previos container, or the 'View'.
            {
                var target = to != Guid.Empty ? FindContainer(to) : null;

                if (target != null)
                {
                    target.Items.Add(id);
                }
                else
                {
                    Items.Add(id);
                }
            }
        }

        /// <summary>
        /// The loop runs over a snapshot of Containers, so a matching container can be removed
        /// during it; removing a container also drops the ids it held from the view. Returns true
        /// if anything was removed.
        /// </summary>
        public bool Remove(Guid id)
        {
            var success = Items.Remove(id);

            foreach (var container in Containers.ToArray())
            {
                if (container.Id == id)
                {
                    success |= Containers.Remove(container);
                }
                else if (container.Items.Contains(id))
                {
                    success |= container.Items.Remove(id);
                }
            }

            return success;
        }

        #endregion Methods
    }
}
