/// <summary>
/// Device rating from DevicePerformanceUtil; the values double as its quality setting numbers.
/// </summary>
public enum DevicePerformanceLevel
{
    Low,
    Mid,
    High
}
