namespace Core
{
    using Melnevo.Sat.Comprobante.Complementos.Nomina;

    [System.Runtime.InteropServices.ComVisible(false)]
    internal interface ISubsidyCredit
    {
        decimal SubsidioCausado
        {
            get;
            set;
        }

        bool ShouldSerializeSubsidioCausado();

        Nomina12SubsidioAlEmpleo Clone();
    }
}
