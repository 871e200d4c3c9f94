/*
 * Holds one row of a stick file as 38 plain strings, so a table can bind to it through the Param1
 * to Param38 properties. The constructor fills the whole row in one go by copying its arguments in
 * order, and the setters let single columns change later. No value is parsed, checked or trimmed
 * here, so numbers and dates stay as text until a consumer converts them.
 */
namespace MeldaTra.Parameters.Contracts
{
  /// <summary>
  /// One data row of a 9311 USB stick file: date, result, program and name, then the 14 upper and 20 lower values.
  /// Each column is a string property Param1..Param38, the data property names of the table.
  /// </summary>
  public class CBCPStickdata9311
  {
    /// <summary>
    /// Arguments map by position: param1 becomes Param1 and param38 becomes Param38, so a caller
    /// splitting a line must pass the columns in file order. A null argument stays null in its
    /// property.
    /// </summary>
    public CBCPStickdata9311(string param1, string param2, string param3, string param4, string param5, string param6, string param7, string param8, string param9, string param10, string param11, string param12, string param13, string param14, string param15, string param16, string param17, string param18, string param19, string param20, string param21, string param22, string param23, string param24, string param25, string param26, string param27, string param28, string param29, string param30, string param31, string param32, string param33, string param34, string param35, string param36, string param37, string param38)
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
      Param14 = param14;
      Param15 = param15;
      Param16 = param16;
      Param17 = param17;
      Param18 = param18;
      Param19 = param19;
      Param20 = param20;
      Param21 = param21;
      Param22 = param22;
      Param23 = param23;
      Param24 = param24;
      Param25 = param25;
      Param26 = param26;
      Param27 = param27;
      Param28 = param28;
      Param29 = param29;
      Param30 = param30;
      Param31 = param31;
      Param32 = param32;
      Param33 = param33;
      Param34 = param34;
      Param35 = param35;
      Param36 = param36;
      Param37 = param37;
      Param38 = param38;
    }

    /// <summary>
    /// Every property has a public getter and setter, so grid binding can both read and write each
    /// cell. Nothing links one property to another, so changing Param1 leaves the others untouched.
    /// </summary>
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
    public string Param14 { get; set; }
    public string Param15 { get; set; }
    public string Param16 { get; set; }
    public string Param17 { get; set; }
    public string Param18 { get; set; }
    public string Param19 { get; set; }
    public string Param20 { get; set; }
    public string Param21 { get; set; }
    public string Param22 { get; set; }
    public string Param23 { get; set; }
    public string Param24 { get; set; }
    public string Param25 { get; set; }
    public string Param26 { get; set; }
    public string Param27 { get; set; }
    public string Param28 { get; set; }
    public string Param29 { get; set; }
    public string Param30 { get; set; }
    public string Param31 { get; set; }
    public string Param32 { get; set; }
    public string Param33 { get; set; }
    public string Param34 { get; set; }
    public string Param35 { get; set; }
    public string Param36 { get; set; }
    public string Param37 { get; set; }
    /// <summary>
    /// Param38 is the last column: the 4 leading fields plus 14 and 20 values give exactly 38.
    /// </summary>
    public string Param38 { get; set; }
  }
}
