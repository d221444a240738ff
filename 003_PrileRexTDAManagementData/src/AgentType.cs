namespace PrileRex.TDA.Management.Data
{
    /// <summary>
    /// The type of agent used for managememt
    /// </summary>
    public enum AgentType
    {
        /// <summary>
        /// TDA client
        /// </summary>
        TDA,
        /// <summary>
        /// Virtual platform agent
        /// </summary>
        VT
    }
}
