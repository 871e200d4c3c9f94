using MeldaTra.Reflection.Attribute.Propertys;

namespace GALSAZA.Device.DC9310.Parameter
{
  /// <summary>
  /// Assignment of the PLC outputs (SPSA) and inputs (SPIC), edited on the "SPS outputs" page of
  /// the parameter form. The defaults are the values of eSPSA and eSPIC. They are kept in the
  /// parameter file (section SPS); no device command for them is known in this part.
  /// </summary>
  public partial class D9310Parameter
  {
    [ABCRPropertyAttributeSerialize("SPS", "SPSA_00", "0")]
    [System.ComponentModel.Category("SPS")]
    [System.ComponentModel.Description("Belegung SPS-Ausgang 1")]
    public virtual int SPSA_00 { get; set; } = (int)eSPSA.Out00;

    [ABCRPropertyAttributeSerialize("SPS", "SPSA_01", "1")]
    [System.ComponentModel.Category("SPS")]
    [System.ComponentModel.Description("Belegung SPS-Ausgang 2")]
    public virtual int SPSA_01 { get; set; } = (int)eSPSA.Out01;

    [ABCRPropertyAttributeSerialize("SPS", "SPSA_02", "2")]
    [System.ComponentModel.Category("SPS")]
    [System.ComponentModel.Description("Belegung SPS-Ausgang 3")]
    public virtual int SPSA_02 { get; set; } = (int)eSPSA.Out02;

    [ABCRPropertyAttributeSerialize("SPS", "SPSA_03", "3")]
    [System.ComponentModel.Category("SPS")]
    [System.ComponentModel.Description("Belegung SPS-Ausgang 4")]
    public virtual int SPSA_03 { get; set; } = (int)eSPSA.Out03;

    [ABCRPropertyAttributeSerialize("SPS", "SPSA_04", "4")]
    [System.ComponentModel.Category("SPS")]
    [System.ComponentModel.Description("Belegung SPS-Ausgang 5")]
    public virtual int SPSA_04 { get; set; } = (int)eSPSA.Out04;

    [ABCRPropertyAttributeSerialize("SPS", "SPSA_05", "6")]
    [System.ComponentModel.Category("SPS")]
    [System.ComponentModel.Description("Belegung SPS-Ausgang 6")]
    public virtual int SPSA_05 { get; set; } = (int)eSPSA.Out05;

    [ABCRPropertyAttributeSerialize("SPS", "SPIC_00", "0")]
    [System.ComponentModel.Category("SPS")]
    [System.ComponentModel.Description("Belegung SPS-Eingang 1")]
    public virtual int SPIC_00 { get; set; } = (int)eSPIC.Input00;

    [ABCRPropertyAttributeSerialize("SPS", "SPIC_01", "3")]
    [System.ComponentModel.Category("SPS")]
    [System.ComponentModel.Description("Belegung SPS-Eingang 2")]
    public virtual int SPIC_01 { get; set; } = (int)eSPIC.Input01;

    [ABCRPropertyAttributeSerialize("SPS", "SPIC_02", "4")]
    [System.ComponentModel.Category("SPS")]
    [System.ComponentModel.Description("Belegung SPS-Eingang 3")]
    public virtual int SPIC_02 { get; set; } = (int)eSPIC.Input02;
  }
}
