namespace Keysight.InstrumentServices.Common.StatusReporting
{
    /// <summary>
    /// Enumerates the states a component reports.
    /// </summary>
    public enum ComponentState
    {
        Unknown,
        Ok,
        Warning,
        Error
    }
}
