namespace Melteria.MiniEmr.Enums;

/// <summary>
/// Gender filter on a LabQuestion.
/// </summary>
public enum LabQuestionGenderEnum : byte
{
    /// <summary>Applies to both sexes.</summary>
    Both = 0,

    /// <summary>Male-only question.</summary>
    Male = 1,

    /// <summary>Female-only question.</summary>
    Female = 2,
}
