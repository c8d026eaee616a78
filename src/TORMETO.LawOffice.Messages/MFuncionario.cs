namespace TORMETO.LawOffice.Messages
{
    /// <summary>Funcionário.</summary>
    public class MFuncionario
    {
    }
}
