/*
 * Exposes two read-only Boolean flags, CanAutoLaunch and CanAutoRelaunch, for implementers to
 * report.
 */
namespace PrileRex.TDA.Configuration.UI.Data.Repository
{
    using System;

    public interface ISupportsAutoLaunch
    {
        Boolean CanAutoLaunch { get; }
        Boolean CanAutoRelaunch { get; }
    }
}
