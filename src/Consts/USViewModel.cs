/*
 * Immutable code-and-name pair whose Display text joins Code and Name with a single space.
 */
namespace SelroTro.Slowniki.Consts;

public class USViewModel
{
    public string Display
    {
        get { return Code + " " + Name; }
    }

    public USViewModel(string code, string name)
    {
        Code = code;
        Name = name;
    }

    public string Code { get; }

    public string Name { get; }
}
