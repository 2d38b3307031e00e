namespace PowerSave
{
    /// <summary>
    /// Power states the machine can be switched to
    /// </summary>
    public enum PowerState
    {
        /// <summary>
        /// The values are explicit, so reordering the members does not change their numbers.
        /// </summary>
        MonitorOff = 0,
        Hibernate = 1,
        Lock = 2,
        StandBy = 3,
        Shutdown = 4,
        Reboot = 5,
        LogOff = 6
    }
}
