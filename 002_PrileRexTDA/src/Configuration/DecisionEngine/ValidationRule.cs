/*
 * Extends Rule with the action the rule carries and a free-form CustomData object that is null by
 * default.
 */
using System;
using System.Diagnostics;
using PrileRex.TDA.Configuration;
namespace PrileRex.TDA.Configuration.DecisionEngine
{
    public class ValidationRule<TConditionType, TActionType> : Rule<TConditionType>
        where TConditionType : struct, Enum
        where TActionType : struct, Enum
    {
        /// <summary>
        /// Hidden from the debugger; Action starts at the enum's zero value.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        TActionType action = default;
        public TActionType Action { get => action; set => action = value; }
        public object CustomData { get; set; } = null;
    }
}
