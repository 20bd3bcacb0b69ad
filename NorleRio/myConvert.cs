/*
 * Reads DataRow values and converts loosely typed objects without throwing. myDataRow wraps one
 * row; its fetch methods return null for a missing row or column and pass the value to myConvert,
 * which maps null, DBNull, unparsable input and conversion exceptions to a caller-supplied or
 * zero-like default. DateTime values are turned into milliseconds (as double) or minutes (as int
 * or long) since DateTime.MinValue, and ToDateTime reverses both. myDataRow also keeps a
 * lower-cased column name cache for case-insensitive index lookup.
 */
using System;
using System.Data;
using System.Text;
using System.Web;
using System.Collections.Generic;

namespace NorleRio{
	public class myDataRow {
		private DataRow dr;

		/// <summary>
		/// Lower-cased column names, filled on the first lookup only; replacing DataRow afterwards
		/// leaves the old list in place.
		/// </summary>
		List<string> fdrFields=new List<string>();

		public myDataRow(){
		}
		public myDataRow(DataRow pdr) {
			dr = pdr;
		}
		public DataRow DataRow {
			get{ return dr; }
			set{ dr=value; }
		}
		public bool ColumnExists(string field){
			bool ret =false;
			if(dr!=null) if(dr.Table!=null) ret = dr.Table.Columns.Contains(field);
			return ret;
		}
		public bool ColumnExists(int col){
			bool ret =false;
			// An index is valid when 0 <= col < column count; a null row or table gives false.
			if(col>=0) if(dr!=null) if(dr.Table!=null) ret = (dr.Table.Columns.Count > col);
			return ret;
		}
		public object ofetch(string field) {
			// Returning null lets each converter below fall back to its default instead of
			// throwing.
			if(ColumnExists(field)) return dr[field];
			return null;
		}
		public object ofetch(int dc) {
			if(ColumnExists(dc)) return dr[dc];
			return null;
		}
		public string fetch(int dc) {
			return myConvert.ToString(ofetch(dc)).TrimEnd();
		}
		public string fetch(string dn) {
			return myConvert.ToString(ofetch(dn)).TrimEnd();
		}
		public string sfetch(string dn) {
			return fetch(dn);
		}
		public bool bfetch(string dn) {
			return myConvert.ToBoolean(ofetch(dn));
		}
		public double dfetch(string dn) {
			return myConvert.ToDouble(ofetch(dn));
		}
		public bool dfetch(string dn,out double d) {
			d=0;
			bool ret = false;
			try{
				object o= ofetch(dn);
				// Only a boxed double is accepted; a float or decimal column gives false with d=0,
				// whereas dfetch(string) would convert it.
				if(o!=null) if(o is double) { d=(double)o;ret=true; }
			} catch {
				ret = false;
			}
			return ret;
		}
		public int ifetch(int dc) {
			return myConvert.ToInt32(ofetch(dc));
		}
		public int ifetch(string dn) {
			return myConvert.ToInt32(ofetch(dn));
		}
		public bool ifetch(string dn,out int i) {
			i=0;
			bool ret = false;
			try{
				object o= ofetch(dn);
				// A string that does not parse or overflows throws inside Convert, is caught, and
				// leaves i at 0.
				if(o!=null) { i=Convert.ToInt32(o); ret=true; }
			} catch {
				ret = false;
			}
			return ret;
		}
		public static string RemoveChars(string s, string chars) {
			string ret=s;
			for(int i=0; i<chars.Length; i++) ret = ret.Replace(chars.Substring(i,1),string.Empty);
			return ret;
		}
		public static int CountChars(string ch,string s) {
			// The length lost by deleting every occurrence is the count: ":" in "12:30:15" gives
			// 8-6=2.
			return s.Length - s.Replace(ch,string.Empty).Length; 
		}
		/// <summary>
		/// Adjusts pfmt to the shape of s: AM/PM in s adds tt and 12-hour specifiers, its absence
		/// drops them, and a colon-count mismatch removes or inserts a seconds field. For
		/// s="2:30:15 PM", fmt="H:mm" becomes "h:mm tt", then with one colon against two, ":s" goes
		/// before the last space, giving "h:mm:s tt".
		/// </summary>
		private string FormatCheck(string s,string pfmt) {
			string fmt = pfmt;
			try{
				bool hasAmPm = (s.Contains("AM")||s.Contains("PM"));
				string ff;
				if(fmt.Contains("tt")) {
					if(!hasAmPm) {
						ff = " tt";
						if(!fmt.Contains(ff)) ff = "tt";
						fmt = fmt.Replace(ff,string.Empty).Replace("hh:","HH:").Replace("h:","H:");
					}
				} else {
					if(hasAmPm) {
						fmt+=" tt";
						fmt = fmt.Replace("HH:","hh:").Replace("H:","h:");
					}
				}
				int cfm = CountChars(":",fmt);
				int cfs = CountChars(":",s);
				if(cfm!=cfs) {
					int fmc = fmt.LastIndexOf(":");
					int fmsp = fmt.LastIndexOf(" ");
					// When the last colon follows the last space, the time ends the format and
					// seconds are appended at the end.
					if(fmc>fmsp) fmsp = fmt.Length;
					if(cfm>cfs) {
						// Removing seconds: s="14:30" with "HH:mm:ss" has two colons against one,
						// giving "HH:mm".
						ff = ":ss";
						if(!fmt.Contains(ff)) ff = ":s";
						fmt = fmt.Replace(ff,string.Empty);						
					} else {
						fmt = fmt.Substring(0,fmsp) + ":s" + fmt.Substring(fmsp);
					}
				}
			} catch {}
			return fmt;
		}
		public DateTime dtfetch(string dn) {
			return myConvert.ToDateTime(ofetch(dn));
		}
		public bool dtfetch(string dn,string fmt,out DateTime dt) {
			dt=DateTime.MinValue;
			bool ret = false;
			try{
				string s=sfetch(dn);
				fmt = FormatCheck(s,fmt);
				dt = myConvert.StrToDate(s,fmt.TrimEnd());
				// A string that fails to parse still returns true with DateTime.MinValue, because
				// ToDateTime signals failure through its default rather than an exception.
				ret = true;
			} catch {
				ret = false;
			}
			return ret;
		}
		private void drGetFieldList() {
			try{
				if(fdrFields.Count<1) {
					if(dr != null) {
						System.Data.DataTable dtb = dr.Table;
						if(dtb!=null) {
							foreach(System.Data.DataColumn dc in dtb.Columns)
								fdrFields.Add(dc.ColumnName.ToLower());
						}
					}
				}
			} catch {}
		}
		public int drFieldToColumn(string field) {
			drGetFieldList();
			// Returns -1 for an unknown name or when there is no row.
			return fdrFields.IndexOf(field.ToLower());
		}
		public bool drColumn(int c) {
			drGetFieldList();
			return (c>=0)&&(c<fdrFields.Count);
		}
	}
	
	
	public static class myConvert {
		public static string ToString(object o) {
			return myConvert.ToString(o,string.Empty);
		}
		public static string ToString(object o, string def) {
			try{
				if(o==null || o is System.DBNull) return def;
				return Convert.ToString(o);
			} catch { return def; }
		}
		public static bool ToBoolean(object o) {
			return myConvert.ToBoolean(o,false);
		}
		public static bool ToBoolean(object o, bool def) {
			try{
				if(o==null || o is System.DBNull) return def;
				if(o is string || o is char) {
					bool ret = false;
					// bool.TryParse accepts only true or false in any case, so "1" or the char 'Y'
					// yields def.
					if(!bool.TryParse(o is char ? ((char)o).ToString() : (string)o ,out ret)) ret=def;
					return ret;	
				}
				// Convert.ToBoolean throws for DateTime; returning def directly avoids that path.
				if(o is DateTime) return def;
				return Convert.ToBoolean(o);
			} catch { return def; }
		}
		public static double ToDouble(object o) {
			return myConvert.ToDouble(o,0);
		}
		public static double ToDouble(object o, double def) {
			try{
				if(o==null || o is System.DBNull) return def;
				if(o is string || o is char) {
					double ret = 0;
					if(!double.TryParse(o is char ? ((char)o).ToString() : (string)o ,out ret)) ret=def;
					return ret;	
				}
				// Integer tick division drops sub-millisecond parts; ToDateTime's double branch
				// adds the milliseconds back to MinValue.
				if(o is DateTime) return ((DateTime)o).Ticks / TimeSpan.TicksPerMillisecond;
				return Convert.ToDouble(o);
			} catch { return def; }
		}
		
		public static int ToInt(object o) {
			return myConvert.ToInt32(o,0);
		}
		public static int ToInt(object o,int def) {
			return myConvert.ToInt32(o,def);
		}
		public static int ToInt32(object o) {
			return myConvert.ToInt32(o,0);
		}
		public static int ToInt32(object o,int def) {
			try{
				if(o==null || o is System.DBNull) return def;
				if(o is string || o is char) {
					int ret = 0;
					if(!int.TryParse(o is char ? ((char)o).ToString() : (string)o ,out ret)) ret=def;
					return ret;	
				}
				if(o is bool) return ((bool)o)?1:0;
				// Minutes since DateTime.MinValue, reversed by ToDateTime's int branch.
				if(o is DateTime) return (int)(((DateTime)o).Ticks / TimeSpan.TicksPerMinute);
				if(o is double) {
					// Clamping keeps large doubles out of Convert, which would throw
					// OverflowException; NaN fails both tests and falls to def through the catch.
					// Convert rounds halves to even, so 2.5 gives 2.
					if((double)o >= System.Int32.MaxValue) return System.Int32.MaxValue;
					if((double)o <= System.Int32.MinValue) return System.Int32.MinValue;
				}
				return Convert.ToInt32(o);
			} catch { return def;	}
		}

		public static long ToInt64(object o) {
			return ToInt64(o,0);
		}
		public static long ToInt64(object o,long def) {
			try{
				if(o==null || o is System.DBNull) return def;
				if(o is string || o is char) {
					long ret = 0;
					if(!long.TryParse(o is char ? ((char)o).ToString() : (string)o ,out ret)) ret=def;
					return ret;	
				}
				if(o is bool) return ((bool)o)?1:0;
				// Same minute count as ToInt32 but without the int cast.
				if(o is DateTime) return (((DateTime)o).Ticks / TimeSpan.TicksPerMinute);
				if(o is double) {
					if((double)o >= long.MaxValue) return long.MaxValue;
					if((double)o <= long.MinValue) return long.MinValue;
				}
				return Convert.ToInt64(o);
			} catch { return def;	}
		}
		public static DateTime ToDateTime(object o) {
			return myConvert.ToDateTime(o,DateTime.MinValue,string.Empty);
		}
		public static DateTime ToDateTime(object o,DateTime def) {
			return myConvert.ToDateTime(o,def,string.Empty);
		}
		public static DateTime ToDateTime(object o,DateTime def,string fmt) {
			try{
				if(o==null || o is System.DBNull) return def;
				if(o is string) {
					DateTime ret;
					if(!string.IsNullOrEmpty(fmt)) {
						// A null provider means the current culture; NoCurrentDateDefault puts a
						// time-only string on 0001-01-01 instead of today.
						if(!DateTime.TryParseExact((string)o,fmt,null,
							System.Globalization.DateTimeStyles.AllowLeadingWhite |
								System.Globalization.DateTimeStyles.AllowTrailingWhite |
								System.Globalization.DateTimeStyles.AllowInnerWhite |
								System.Globalization.DateTimeStyles.NoCurrentDateDefault,
							out ret)) ret=def;
					} else {
						// Without a format, the current culture's general parsing is used.
						if(!DateTime.TryParse((string)o,out ret)) ret=def;
					}
					return ret;
				}
				if(o is double) {
					return DateTime.MinValue.AddMilliseconds((double)o);
				}
				if(o is int) {
					return DateTime.MinValue.AddMinutes((int)o);
				}
				if(o is DateTime) return (DateTime)o;
				// Types other than string, double, int and DateTime (long, decimal and others)
				// give def.
				return def;
			} catch { return def; }
		}
		/// <summary>
		/// Builds a DateTime from date's calendar day plus a time of HHmm or HHmmss. "14:30" loses
		/// one colon, keeps "HHmm" and stays "1430"; "9:05:07" loses two, becomes "HHmmss" and is
		/// zero-padded to "090507". Longer input keeps only its last n digits.
		/// </summary>
		public static DateTime ToTime(string time, DateTime date) {
			string fmt="HHmm";
			// Time may come in with the seconds and colons
			if(time.Contains(":")) {
				int tl = time.Length;
				time=time.Replace(":","");
				if((tl-time.Length)>1) fmt += "ss";
			}
			int n = fmt.Length;
			if(time.Length>n) time = time.Substring(time.Length-n);
			else time = (new string('0',n) + time).Substring(time.Length);
			// A time that fails to parse gives MinValue, whose TimeOfDay is zero, so the result is
			// midnight of date.
			return date.Date + ToDateTime(time,DateTime.MinValue,fmt).TimeOfDay;
		}
		public static byte[] ToByteArray(object o) {
			try{
				if(o==null) return null;
				// A non-byte[] value, DBNull included, throws InvalidCastException here and
				// becomes null.
				return (byte[])o;
			} catch { return null; }
		}
		public static int StrToIntDef(string s,int def) {
			return myConvert.ToInt32(s,def);
		}
		public static double StrToFloatDef(string s,double def) {
			return myConvert.ToDouble(s,def);
		}
		public static DateTime StrToDate(string s) {
			return myConvert.ToDateTime(s,DateTime.MinValue,string.Empty);
		}
		public static DateTime StrToDate(string s,string fmt) {
			return myConvert.ToDateTime(s,DateTime.MinValue,fmt);
		}
		public static string ByteArrayToString(byte[] abData) {
			StringBuilder sb = new StringBuilder(abData.Length * 2);
			// Two uppercase hex digits per byte: {0x0A, 0xFF} gives "0AFF".
			for (int i = 0;  i < abData.Length;  i++) sb.AppendFormat("{0:X2}", abData[i]);
			return sb.ToString();
		}
		/// <summary>
		/// Returns the table as rows of strings, the first row holding the column names
		/// </summary>
		public static string[][] DataTableToStringArray(DataTable dt) {
			// A null table gives an empty array with no header row.
			List<string[]> list = new List<string[]>();
			if(dt != null) {
				List<string> fields = new List<string>();
				// Capture the field list
				foreach(DataColumn dc in dt.Columns) fields.Add(dc.ColumnName);
				list.Add(fields.ToArray());
				List<string> l = new List<string>();
				// Capture the fields
				foreach(DataRow dr in dt.Rows) {
					// One list is reused for all rows; ToArray copies it, so the stored rows stay
					// independent.
					l.Clear();
					foreach(string f in fields) {
						try {
							if(dr[f]!=null) {
								try{
									l.Add(dr[f].ToString());
								} catch(Exception e) {
									l.Add(e.Message);
								}
							} else {
								l.Add("");
							}
						} catch {}
					}
					list.Add(l.ToArray());
				}
			}
			return list.ToArray();
		}
	}
}
