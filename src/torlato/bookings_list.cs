using System;
using System.Xml.Schema;

using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Web.WebServices;
namespace torlato
{
/******************************************************************************
** bookings_list
**   SKEL object representation of PowerBuilder
**   non-visual object or user object/structure (Type: 1)
**
**   This type was generated for serialization purposes (part of Web Service)
**   and should not be changed.
**
******************************************************************************/
public class bookings_list
{
	public int ws_status;
	public string ws_message;
	public bookings_info[] bookings;
/******************************************************************************
** default constructor sets default values
******************************************************************************/
public bookings_list()
{
}
/******************************************************************************
** FromPB
**   Returns a .NET object corresponding to the target PowerBuilder
**   object.   It makes no unnecessary copies.
**
******************************************************************************/
public static torlato.bookings_list FromPB(torlato.c__bookings_list PB__OBJ)
{
	if((torlato.c__bookings_list)PB__OBJ == null || ((PBPowerObject)PB__OBJ).Null)
		return null;
	torlato.bookings_list VAR__RET = new torlato.bookings_list();
	VAR__RET.ws_status = (int)PB__OBJ.ws_status;
	VAR__RET.ws_message = (string)PB__OBJ.ws_message;
	if((PBArray)PB__OBJ.bookings == null || (PBBoolean)((PBArray)PB__OBJ.bookings).Null)
		VAR__RET.bookings = null;
	else
	{
		VAR__RET.bookings = new torlato.bookings_info[((PBArray)PB__OBJ.bookings).GetSize()];
		for(int VAR__I = 0; VAR__I < ((PBArray)PB__OBJ.bookings).GetSize(); VAR__I++)
		{
			VAR__RET.bookings[VAR__I] = (torlato.bookings_info.FromPB((torlato.c__bookings_info)((PBArray)PB__OBJ.bookings)[((PBArray)PB__OBJ.bookings).GetLowerBound(1) + VAR__I]));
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
public static torlato.c__bookings_list ToPB(PBWebService WEBSERVICE, torlato.bookings_list CS__THIS)
{
	torlato.c__bookings_list VAR__RET = (torlato.c__bookings_list)WEBSERVICE.CreateObject(typeof(torlato.c__bookings_list));
	if(CS__THIS == null)
		((PBPowerObject)VAR__RET).Null = true;
	else
		CS__THIS.ToPB(WEBSERVICE, VAR__RET);
	return VAR__RET;
}
private void ToPB(PBWebService WEBSERVICE, torlato.c__bookings_list PB__OBJ)
{
	PB__OBJ.ws_status = (PBLong)ws_status;
	PB__OBJ.ws_message = (PBString)ws_message;
	if(bookings == null)
	{
		((PBArray)PB__OBJ.bookings).Null = true;
	}
	else
	{
		for(int VAR__I = 0; VAR__I < bookings.Length; VAR__I++)
		{
			((PBArray)PB__OBJ.bookings)[VAR__I + 1] = (torlato.bookings_info.ToPB(WEBSERVICE, bookings[VAR__I]));
		}
	}
}
}

}
