/*
 * Provides one lazily created shared instance whose StillAlive call flips a label between ">" and
 * "<" through the display form as a shared counter cycles.
 */
using System.Windows.Forms;
using TorraRo;
namespace PanSysData
{
public class CAutoM
{

private static CAutoM cAutoMatch = null;
public CFrmDISPAUTO objCFrmDISPAUTO = null;

public CAutoM()
{
 
}
 
public static CAutoM GetAutoMatchDataClassHandler()
{
	if(cAutoMatch == null)
	{
		cAutoMatch = new CAutoM();
		InitImportData(cAutoMatch);
	}

	return cAutoMatch;
}

/// <summary>
/// 初始化导入对象
/// </summary>
public static void InitImportData(CAutoM objCAutoMatch)
{
}

/// <summary>
/// 自动存活显示
/// </summary>
public void StillAlive(CAutoM objCAutoMatch, Label lbl)
{
	int b=Module1.bz;
	switch(b)
	{
		case 0:
			objCAutoMatch.objCFrmDISPAUTO.SetCount(lbl,">");
			break;
		case 10:
			objCAutoMatch.objCFrmDISPAUTO.SetCount(lbl,"<");
			break;
		default:
			break;
	 }
	 Module1.bz = Module1.bz + 1;
	 // The counter runs 0 to 20 before wrapping, so ">" is written at 0 and "<" at 10, each once
	 // per 21 calls.
	 if (Module1.bz > 20)
	 {
		Module1.bz = 0;
	 }
	 }
 }
}
