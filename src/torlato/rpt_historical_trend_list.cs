using System;
using System.Xml.Schema;

using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Web.WebServices;
namespace torlato
{
/******************************************************************************
** rpt_historical_trend_list
**   SKEL object representation of PowerBuilder
**   non-visual object or user object/structure (Type: 1)
**
**   This type was generated for serialization purposes (part of Web Service)
**   and should not be changed.
**
******************************************************************************/
public class rpt_historical_trend_list
{
	public int ws_status;
	public string ws_message;
	public rpt_historical_trend_details[] historical_trend_dets;
/******************************************************************************
** default constructor sets default values
******************************************************************************/
public rpt_historical_trend_list()
{
}
/******************************************************************************
** FromPB
**   Returns a .NET object corresponding to the target PowerBuilder
**   object.   It makes no unnecessary copies.
**
******************************************************************************/
public static torlato.rpt_historical_trend_list FromPB(torlato.c__rpt_historical_trend_list PB__OBJ)
{
	if((torlato.c__rpt_historical_trend_list)PB__OBJ == null || ((PBPowerObject)PB__OBJ).Null)
		return null;
	torlato.rpt_historical_trend_list VAR__RET = new torlato.rpt_historical_trend_list();
	VAR__RET.ws_status = (int)PB__OBJ.ws_status;
	VAR__RET.ws_message = (string)PB__OBJ.ws_message;
	if((PBArray)PB__OBJ.historical_trend_dets == null || (PBBoolean)((PBArray)PB__OBJ.historical_trend_dets).Null)
		VAR__RET.historical_trend_dets = null;
	else
	{
		VAR__RET.historical_trend_dets = new torlato.rpt_historical_trend_details[((PBArray)PB__OBJ.historical_trend_dets).GetSize()];
		for(int VAR__I = 0; VAR__I < ((PBArray)PB__OBJ.historical_trend_dets).GetSize(); VAR__I++)
		{
			VAR__RET.historical_trend_dets[VAR__I] = (torlato.rpt_historical_trend_details.FromPB((torlato.c__rpt_historical_trend_details)((PBArray)PB__OBJ.historical_trend_dets)[((PBArray)PB__OBJ.historical_trend_dets).GetLowerBound(1) + VAR__I]));
		}
	}
	return VAR__RET;
}
/******************************************************************************
** ToPB
**   Returns a PowerBuilder object corresponding to the target .NET
**   object.   It makes no unnecessary copies.
**
******************************************************************************/
public static torlato.c__rpt_historical_trend_list ToPB(PBWebService WEBSERVICE, torlato.rpt_historical_trend_list CS__THIS)
{
	torlato.c__rpt_historical_trend_list VAR__RET = (torlato.c__rpt_historical_trend_list)WEBSERVICE.CreateObject(typeof(torlato.c__rpt_historical_trend_list));
	if(CS__THIS == null)
		((PBPowerObject)VAR__RET).Null = true;
	else
		CS__THIS.ToPB(WEBSERVICE, VAR__RET);
	return VAR__RET;
}
private void ToPB(PBWebService WEBSERVICE, torlato.c__rpt_historical_trend_list PB__OBJ)
{
	PB__OBJ.ws_status = (PBLong)ws_status;
	PB__OBJ.ws_message = (PBString)ws_message;
	if(historical_trend_dets == null)
	{
		((PBArray)PB__OBJ.historical_trend_dets).Null = true;
	}
	else
	{
		for(int VAR__I = 0; VAR__I < historical_trend_dets.Length; VAR__I++)
		{
			((PBArray)PB__OBJ.historical_trend_dets)[VAR__I + 1] = (torlato.rpt_historical_trend_details.ToPB(WEBSERVICE, historical_trend_dets[VAR__I]));
		}
	}
}
}

}
