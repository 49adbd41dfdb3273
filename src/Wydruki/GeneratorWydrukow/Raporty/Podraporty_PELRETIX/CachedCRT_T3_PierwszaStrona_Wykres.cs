/*
 * Cache-aware factory that the Crystal Reports engine can use to create
 * CRT_T3_PierwszaStrona_Wykres reports. It declares the report cacheable with the library's
 * default timeout and no shared database logon, and it builds a new report on each CreateReport
 * call.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using CrystalDecisions.Shared;
using CrystalDecisions.ReportSource;
using CrystalDecisions.CrystalReports.Engine;

namespace ALLARA.Wydruki.GeneratorWydrukow.Raporty.Podraporty_PELRETIX
{
	/// <summary>
	/// Summary description for CachedCRT_T3_PierwszaStrona_Wykres.
	/// </summary>
	[ToolboxBitmapAttribute(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
	public class CachedCRT_T3_PierwszaStrona_Wykres : Component, ICachedReport
	{
		public CachedCRT_T3_PierwszaStrona_Wykres()
		{
		}

		/// <summary>
		/// All three settings below have fixed getters, and their setters discard assigned values.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool IsCacheable
		{
			get
			{
				return true;
			}
			set
			{
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool ShareDBLogonInfo
		{
			get
			{
				return false;
			}
			set
			{
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual TimeSpan CacheTimeOut
		{
			get
			{
				return CachedReportConstants.DEFAULT_TIMEOUT;
			}
			set
			{
			}
		}

		public virtual ReportDocument CreateReport()
		{
			CRT_T3_PierwszaStrona_Wykres rpt = new CRT_T3_PierwszaStrona_Wykres();
		    // Passes on this component's site, so the new report sits in the same container
		    // context.
		    rpt.Site = Site;
			return rpt;
		}

		public virtual string GetCustomizedCacheKey(RequestContext request)
		{
			//
			// The default is to return null, which means the default caching policy is used.
			//
            string key = null;





			return key;
		}
	}
}
