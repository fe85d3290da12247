namespace NorviLin
{
    // The newer names of the ElveVo classes; each reaches the same class.
    public class CodeTecProgress : ElveVoProgress
    {
    }

    public class CodeTecSerials : ElveVoSerials
    {
    }

    public class CodeTecMail : ElveVoMail
    {
        public CodeTecMail(int timeout) : base(timeout)
        {
        }
    }
}
