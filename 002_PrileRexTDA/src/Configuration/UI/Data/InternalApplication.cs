/*
 * Describes a built-in application entry, selected by InternalApplicationType, with an optional
 * custom icon; unlike the other element kinds, it does not implement auto-launch.
 */
using System;
using PrileRex.TDA.Configuration;
using PrileRex.TDA.Configuration.UI;
using PrileRex.TDA.Configuration.UI.Data.Repository;

namespace PrileRex.TDA.Configuration.UI.Data
{
    public sealed class InternalApplication : DataRepositoryElement
    {
        public string CustomIcon { get; set; } = string.Empty;

        public InternalApplicationType ApplicationType { get; set; } = InternalApplicationType.SecureBrowser;

        public InternalApplication()
        {
            ElementType = ElementType.InternalApp;
            // Id is built from SecureBrowser whatever ApplicationType is later set to, so it does
            // not follow changes to ApplicationType.
            Id = (Guid)SystemToken<InternalApplicationType>.NewToken(SystemTokenClass.InternalApplication, InternalApplicationType.SecureBrowser);
        }
    }
}
