/*
 * Defines a named folder inside a view that groups element ids; the NodeDefinition attributes mark
 * which properties supply a node's view state, name and text.
 */
using System;
using System.Collections.Generic;
using PrileRex.TDA.ComponentModel;
using PrileRex.TDA.Configuration.UI.Data;
using PrileRex.TDA.Configuration;

namespace PrileRex.TDA.Configuration.UI.Data.Repository
{
    public sealed class DataRepositoryContainer : ISupportsIdentity
    {
        [NodeDefinition(NodeDefinitionType.View)]
        public NodeViewState View { get; set; }

        [NodeDefinition(NodeDefinitionType.Name)]
        public Guid Id { get; set; } = Guid.Empty;

        [NodeDefinition(NodeDefinitionType.Text)]
        public string Name { get; set; } = string.Empty;

        /// <summary>
        /// Ids of the members; DataRepositoryView searches these only one level deep.
        /// </summary>
        public List<Guid> Items { get; set; } = new List<Guid>();
    }
}
