/*
 * Creates one shared CAutoMatchProgress on the first request and returns that same instance after
 * that. InitImportData runs once on the new instance, and its body is empty.
 */
using PanSysData;

public class CAutoMatchProgress
{
    public CFrmGenProg objCFrmGenProg;



    private static CAutoMatchProgress cAutoMatchProg = null;

    /// <summary>
    /// Gets the handler for data to progress Automatch.
    /// </summary>
    public static CAutoMatchProgress GetAutoMatchProgDataClassHandler()
    {
        if (null == cAutoMatchProg)
        {
            cAutoMatchProg = new CAutoMatchProgress();
            InitImportData(cAutoMatchProg);
        }

        return cAutoMatchProg;
    }

    public static void InitImportData(CAutoMatchProgress objCAutoMatchProg)
    {
    }


}
