/// <summary>
/// Pairs two public strings, codigo and resposta, with no behavior; in a default instance both are
/// null.
/// </summary>
public struct ResponseReg
{
    public string codigo;
    public string resposta;
}
