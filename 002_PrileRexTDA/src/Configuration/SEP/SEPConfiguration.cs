/*
 * Holds Session Entry Point settings on top of the graph configuration: one rule reference for
 * each of startup, session start, repeat and logout, and a close-session-on-failure flag for each
 * of the first three.
 */
using PrileRex.TDA.Configuration.DecisionEngine;
using System;

namespace PrileRex.TDA.Configuration.SEP
{
    /// <summary>
    /// Contains all the data and settings for incorporating the Session Entry Point subsystem.
    /// </summary>
    public sealed class SEPConfiguration : GraphConfiguration<SEPConditionType, SEPRuleAction>
    {
        public Guid StartupRules { get; set; } = Guid.Empty;

        public bool CloseSessionOnStartupFailure { get; set; } = false;

        public Guid SessionStartRules { get; set; } = Guid.Empty;

        public bool CloseSessionOnSessionStartFailure { get; set; } = false;

        public Guid RepeatRules { get; set; } = Guid.Empty;

        /// <summary>
        /// Sets the number of minutes between runs of the repeat rules, and defaults to 1.
        /// </summary>
        public int RepeatIntervalMinutes { get; set; } = 1;

        public bool CloseSessionOnRepeatFailure { get; set; } = false;

        public Guid LogoutRules { get; set; } = Guid.Empty;
    }
}
