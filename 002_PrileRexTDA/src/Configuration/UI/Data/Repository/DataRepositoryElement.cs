/*
 * Base for every repository element kind: identity, view state, name, kind tag and description,
 * with NodeDefinition attributes marking which property feeds each node role.
 */
using System;
using PrileRex.TDA.ComponentModel;
using PrileRex.TDA.Configuration.UI.Data;
using PrileRex.TDA.Configuration;

namespace PrileRex.TDA.Configuration.UI.Data.Repository
{
    public abstract class DataRepositoryElement : ISupportsIdentity
    {
        [NodeDefinition(NodeDefinitionType.Name)]
        public Guid Id { get; set; }

        [NodeDefinition(NodeDefinitionType.View)]
        public NodeViewState View { get; set; }

        [NodeDefinition(NodeDefinitionType.Text)]
        public string Name { get; set; }

        public ElementType ElementType { get; set; }

        [NodeDefinition(NodeDefinitionType.Description)]
        public string Description { get; set; } = string.Empty;
    }
}
