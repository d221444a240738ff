/*
 * Stores the auto-launch choice for one element, keyed by Id: the launch event and whether to
 * relaunch, which default to None and off.
 */
using System;
using PrileRex.TDA.ComponentModel;
using PrileRex.TDA.Configuration;
using PrileRex.TDA.Configuration.UI;
using PrileRex.TDA.Configuration.UI.Data;

namespace PrileRex.TDA.Configuration.UI.Data.Repository
{
    public sealed class AutoLaunchEntry : ISupportsIdentity
    {
        public Guid Id { get; set; } = Guid.Empty;

        public AutoLaunchEvent AutoLaunch { get; set; } = AutoLaunchEvent.None;

        public bool AutoRelaunch { get; set; } = false;
    }
}
