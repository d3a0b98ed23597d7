/*
 * A single shared constant, so code that writes multi-select answers and code that reads them
 * split on the same character.
 */
namespace Melteria.MiniEmr.Enums;

public static class LabAnswerSeparators
{
    /// Joins the option values of a tagbox answer.
    public const char Tagbox = '~';
}
