namespace Melteria.MiniEmr.Enums;

/// <summary>
/// Per-code (lab- or radiology-test) error category.
/// </summary>
public enum LabOrderErrorKind : byte
{
    /// <summary>No error.</summary>
    None         = 0,

    /// <summary>One or more Add actions failed.</summary>
    AddFailed    = 1,

    /// <summary>One or more Cancel actions failed.</summary>
    CancelFailed = 2,
}
