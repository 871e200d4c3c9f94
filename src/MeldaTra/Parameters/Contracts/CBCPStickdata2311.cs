namespace MeldaTra.Parameters.Contracts
{
  /// <summary>
  /// One data row of a 2311 USB stick file (result values, columns separated by ';').
  /// Each column is a string property Param1..Param13, the data property names of the table.
  /// </summary>
  public class CBCPStickdata2311
  {
    public CBCPStickdata2311(string param1, string param2, string param3, string param4, string param5, string param6, string param7, string param8, string param9, string param10, string param11, string param12, string param13)
    {
      Param1 = param1;
      Param2 = param2;
      Param3 = param3;
      Param4 = param4;
      Param5 = param5;
      Param6 = param6;
      Param7 = param7;
      Param8 = param8;
      Param9 = param9;
      Param10 = param10;
      Param11 = param11;
      Param12 = param12;
      Param13 = param13;
    }

    public string Param1 { get; set; }
    public string Param2 { get; set; }
    public string Param3 { get; set; }
    public string Param4 { get; set; }
    public string Param5 { get; set; }
    public string Param6 { get; set; }
    public string Param7 { get; set; }
    public string Param8 { get; set; }
    public string Param9 { get; set; }
    public string Param10 { get; set; }
    public string Param11 { get; set; }
    public string Param12 { get; set; }
    public string Param13 { get; set; }
  }
}
