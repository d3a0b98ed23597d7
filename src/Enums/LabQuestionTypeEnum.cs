namespace Melteria.MiniEmr.Enums;

/// <summary>
/// Type of a coded question on a lab test.
/// </summary>
public enum LabQuestionTypeEnum : byte
{
    /// <summary>Free text answer.</summary>
    Text = 1,

    /// <summary>Radio / dropdown single-select.</summary>
    Radiogroup = 2,

    /// <summary>Multi-select tagbox ("~"-joined in answer field).</summary>
    Tagbox = 3,

    /// <summary>Yes/No boolean.</summary>
    Boolean = 4,

    /// <summary>Rating input.</summary>
    Rating = 5,
}
