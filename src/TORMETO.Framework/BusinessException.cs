using System;

namespace TORMETO.Framework
{
    /// <summary>Erro de regra de negócio, com mensagem para o usuário.</summary>
    public class BusinessException : Exception
    {
        public BusinessException(string message) : base(message) { }
    }
}
