namespace PanSysData
{
/// <summary>
/// Holds the temporary file names in static fields, so every instance and caller sees the same
/// values.
/// </summary>
public class CTPRAccess
	{
	static CTPRAccess cTPRAccess = null;
	/// <summary>
	/// Creates the instance on the first call and returns that same one on every later call.
	/// </summary>
	public static CTPRAccess GetTPRAccessDataClassHandler()
	   {
		// Create CTPRAccess object if not already created
		   if(cTPRAccess == null)
			{ 
			cTPRAccess= new CTPRAccess(); 
		   } 

		// Return reference to CTPRAccess object
		return cTPRAccess;
	   }
	public CTPRAccess()
		{
		
		}
	public static string templateX = "pnXXXXXX";
	#region Declared Variables
	public static string szTempDataFile;
	public static string szTempFlagFile;
	#endregion
	}
}
