/// <summary>
/// Holds one process-wide click count in a static field.
/// </summary>
public static class Preferences { public static int clicks; }
