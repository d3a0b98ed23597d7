namespace Melteria.MiniEmr.Enums;

/// <summary>
/// Per-LabResult lifecycle status, NOT the whole-order status.
/// </summary>
public enum LabLineStatus : byte
{
    /// <summary>Ordered but not yet collected — no specimen.</summary>
    None = 0,

    /// <summary>Specimen collected, awaiting processing.</summary>
    Collected = 1,

    /// <summary>Specimen received by the lab.</summary>
    Received = 2,

    /// <summary>Processing in progress.</summary>
    InProcess = 3,

    /// <summary>Specimen rejected.</summary>
    Rejected = 4,

    /// <summary>Lab finalised the result.</summary>
    Completed = 5,

    /// <summary>Status unknown.</summary>
    Unknown = 9,
}
