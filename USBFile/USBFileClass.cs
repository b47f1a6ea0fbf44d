/*
 * Converts fixed-size binary records in a file (items, departments, customers and finance reports)
 * to text fields and back. CalculateRecordCount finds how many whole records a file holds from its
 * length and the record size. Each Read method reopens the file, skips index whole records and
 * splits the next one into byte-array fields. The matching Usb2Db method turns those bytes into
 * strings, decoding BCD codes and dividing little-endian amounts by 10^point. The Write methods go
 * the other way: they build a zero-filled record and append it to the file, so records land in the
 * order they are written.
 */
using System;
using System.IO;
using System.Text;

namespace USBFile 
{

	/// <summary>
	/// Holds no state; every method works only on its arguments and the named file, so one instance
	/// can serve any number of files.
	/// </summary>
	public class USBFileClass
	{
		#region 初始化结构体
		/// <summary>
		/// Array sizes follow the item record layout: 20 + 8 + six 4-byte fields = 52 bytes, the
		/// size CalculateRecordCount and ReadSPLU use.
		/// </summary>
		public virtual void InitSPLU(uSPLU plu)
		{
			plu.name = new byte[20];
			plu.code = new byte[8];
			plu.attr = new byte[4];
			plu.pric = new byte[4];
			plu.vpri = new byte[4];
			plu.inco = new byte[4];
			plu.stor = new byte[4];
			plu.warr = new byte[4];
		}

		/// <summary>
		/// Every text field starts as "", so a field the conversion never reaches reads as empty
		/// rather than null.
		/// </summary>
		public virtual void InitdbSPLU(dbSPLU plu)
		{
			plu.name = "";
			plu.code = "";
			plu.attr = "";
			plu.pric = "";
			plu.vpri = "";
			plu.inco = "";
			plu.stor = "";
			plu.warr = "";
		}

		/// <summary>
		/// Department record layout: 20 + 8 + 4 + 4 = 36 bytes, matching the size used when
		/// counting, reading and writing.
		/// </summary>
		public virtual void InitDEPT(uDEPT dept)
		{
			dept.name = new byte[20];
			dept.code = new byte[8];
			dept.attr = new byte[4];
			dept.pric = new byte[4];
		}

		public virtual void InitdbDEPT(dbDEPT ddept)
		{
			ddept.name = "";
			ddept.code = "";
			ddept.attr = "";
			ddept.pric = "";
		}


		/// <summary>
		/// Customer record layout: 20 + 8 + 8 + four 4-byte fields = 52 bytes, the same size as an
		/// item record.
		/// </summary>
		public virtual void InitVIP(uVIP vip)
		{
			vip.name = new byte[20];
			vip.code = new byte[8];
			vip.tele = new byte[8];
			vip.attr = new byte[4];
			vip.fave = new byte[4];
			vip.recd = new byte[4];
			vip.cash = new byte[4];
		}
		public virtual void InitdbVIP(dbVIP dvip)
		{
			dvip.name = "";
			dvip.code = "";
			dvip.tele = "";
			dvip.attr = "";
			dvip.fave = "";
			dvip.recd = "";
			dvip.cash = "";
		}

		/// <summary>
		/// Finance record layout: 26 pairs of a 2-byte count and a 4-byte amount, 26 × 6 = 156
		/// bytes, the size used by CalculateRecordCount and ReadFINA.
		/// </summary>
		public virtual void InitFINA(uFINA fina)
		{
			fina.fave = new byte[2];
			fina.fave1 = new byte[4];
			fina.favo = new byte[2];
			fina.favo1 = new byte[4];
			fina.serv = new byte[2];
			fina.serv1 = new byte[4];
			fina.addi = new byte[2];
			fina.addi1 = new byte[4];
			fina.zero = new byte[2];
			fina.zero1 = new byte[4];
			fina.voidx = new byte[2];
			fina.void1 = new byte[4];
			fina.retr = new byte[2];
			fina.retr1 = new byte[4];
			fina.inco = new byte[2];
			fina.inco1 = new byte[4];
			fina.outc = new byte[2];
			fina.outc1 = new byte[4];
			fina.cash = new byte[2];
			fina.cash1 = new byte[4];
			fina.card = new byte[2];
			fina.card1 = new byte[4];
			fina.cred = new byte[2];
			fina.cred1 = new byte[4];
			fina.chag = new byte[2];
			fina.chag1 = new byte[4];
			fina.set1 = new byte[2];
			fina.set11 = new byte[4];
			fina.set2 = new byte[2];
			fina.set21 = new byte[4];
			fina.set3 = new byte[2];
			fina.set31 = new byte[4];
			fina.set4 = new byte[2];
			fina.set41 = new byte[4];
			fina.set5 = new byte[2];
			fina.set51 = new byte[4];
			fina.set6 = new byte[2];
			fina.set61 = new byte[4];
			fina.set7 = new byte[2];
			fina.set71 = new byte[4];
			fina.set8 = new byte[2];
			fina.set81 = new byte[4];
			fina.tran = new byte[2];
			fina.tran1 = new byte[4];
			fina.draw = new byte[2];
			fina.draw1 = new byte[4];
			fina.prof = new byte[2];
			fina.prof1 = new byte[4];
			fina.itax = new byte[2];
			fina.itax1 = new byte[4];
			fina.otax = new byte[2];
			fina.otax1 = new byte[4];
		}
		/// <summary>
		/// Resets each of the 52 text fields to "" before Usb2Db_FINA fills them.
		/// </summary>
		public virtual void InitdbFINA(dbFINA dfina)
		{
			dfina.fave = "";
			dfina.fave1 = "";
			dfina.favo = "";
			dfina.favo1 = "";
			dfina.serv = "";
			dfina.serv1 = "";
			dfina.addi = "";
			dfina.addi1 = "";
			dfina.zero = "";
			dfina.zero1 = "";
			dfina.voidx = "";
			dfina.void1 = "";
			dfina.retr = "";
			dfina.retr1 = "";
			dfina.inco = "";
			dfina.inco1 = "";
			dfina.outc = "";
			dfina.outc1 = "";
			dfina.cash = "";
			dfina.cash1 = "";
			dfina.card = "";
			dfina.card1 = "";
			dfina.cred = "";
			dfina.cred1 = "";
			dfina.chag = "";
			dfina.chag1 = "";
			dfina.set1 = "";
			dfina.set11 = "";
			dfina.set2 = "";
			dfina.set21 = "";
			dfina.set3 = "";
			dfina.set31 = "";
			dfina.set4 = "";
			dfina.set41 = "";
			dfina.set5 = "";
			dfina.set51 = "";
			dfina.set6 = "";
			dfina.set61 = "";
			dfina.set7 = "";
			dfina.set71 = "";
			dfina.set8 = "";
			dfina.set81 = "";
			dfina.tran = "";
			dfina.tran1 = "";
			dfina.draw = "";
			dfina.draw1 = "";
			dfina.prof = "";
			dfina.prof1 = "";
			dfina.itax = "";
			dfina.itax1 = "";
			dfina.otax = "";
			dfina.otax1 = "";
		}

		#endregion
		#region 计算记录条数
		/// <summary>
		/// Record size depends on formCode: 52 for SPPLU and SPVIP, 36 for SPDEPT and 156 for
		/// ReportFinance. Example: a 110-byte SPPLU file gives 110 % 52 = 6, so fileState becomes
		/// 'B' and the count is 2; the trailing 6 bytes are not counted. An unknown formCode
		/// returns 0 with fileState 'A'.
		/// </summary>
		public virtual int CalculateRecordCount(string formCode, string filePath, ref char fileState)
		{
			// FileInfo.Length throws if the file does not exist, so the caller must pass a path
			// that exists.
			FileInfo fileInf = new FileInfo(filePath);
			int recordCount = 0;
			// 'A' means the length is a whole multiple of the record size; the cases below switch
			// it to 'B' when it is not.
			fileState = 'A';
			switch(formCode)
			{
				case"SPPLU":
					if(fileInf.Length % 52 != 0)
						fileState = 'B';
					// Integer division drops a partial last record, so an index below the returned
					// count always starts a full record.
					recordCount = Convert.ToInt32(fileInf.Length / 52);
					break;

				case "SPDEPT":
					if(fileInf.Length % 36 != 0)
						fileState = 'B';
					recordCount = Convert.ToInt32(fileInf.Length / 36);
					break;

				case "SPVIP":
					if(fileInf.Length % 52 != 0)
						fileState = 'B';
					recordCount = Convert.ToInt32(fileInf.Length / 52);
					break;

				case "ReportFinance":
					if(fileInf.Length % 156 != 0)
						fileState = 'B';
					recordCount = Convert.ToInt32(fileInf.Length / 156);
					break;

				default:
				break;
			}
			return recordCount;
		}
		#endregion
		#region 读数据
		/// <summary>
		/// Opens the file on every call, so reading n records opens it n times. A record at or past
		/// the end of the file yields short or empty arrays, and the later BitConverter calls in
		/// Usb2Db_SPLU then throw.
		/// </summary>
		public virtual void ReadSPLU(int index, ref uSPLU plu, string filePath)
		{
			InitSPLU(plu);

			using (BinaryReader reader = new BinaryReader(File.Open(filePath, FileMode.Open)))
			{
				// Skips by reading and discarding bytes instead of seeking. Example: index 3
				// discards 156 bytes, so the name starts at byte 156.
				reader.ReadBytes(52 * index);
				plu.name = reader.ReadBytes(20);
				plu.code = reader.ReadBytes(8);
				plu.attr = reader.ReadBytes(4);
				plu.pric = reader.ReadBytes(4);
				plu.vpri = reader.ReadBytes(4);
				plu.inco = reader.ReadBytes(4);
				plu.stor = reader.ReadBytes(4);
				plu.warr = reader.ReadBytes(4);
			}
		}

		/// <summary>
		/// Same pattern as ReadSPLU with 36-byte records: skip 36 × index bytes, then read the four
		/// fields in layout order.
		/// </summary>
		public virtual void ReadDEPT(int index, ref uDEPT dept, string filePath)
		{
			InitDEPT(dept);

			using (BinaryReader reader = new BinaryReader(File.Open(filePath, FileMode.Open)))
			{
				// Example: index 2 discards 72 bytes, and the record covers bytes 72–107.
				reader.ReadBytes(36 * index);
				dept.name = reader.ReadBytes(20);
				dept.code = reader.ReadBytes(8);
				dept.attr = reader.ReadBytes(4);
				dept.pric = reader.ReadBytes(4);
			}
		}

		/// <summary>
		/// Same 52-byte stride as an item record, but the bytes after the code hold an 8-byte phone
		/// field and four 4-byte fields.
		/// </summary>
		public virtual void ReadVIP(int index, ref uVIP vip, string filePath)
		{
			InitVIP(vip);

			using (BinaryReader reader = new BinaryReader(File.Open(filePath, FileMode.Open)))
			{
				reader.ReadBytes(52 * index);
				vip.name = reader.ReadBytes(20);
				vip.code = reader.ReadBytes(8);
				vip.tele = reader.ReadBytes(8);
				vip.attr = reader.ReadBytes(4);
				vip.fave = reader.ReadBytes(4);
				vip.recd = reader.ReadBytes(4);
				vip.cash = reader.ReadBytes(4);
			}
		}

		/// <summary>
		/// Reads the 26 count/amount pairs in file order; changing the order here would misalign
		/// every later field.
		/// </summary>
		public virtual void ReadFINA(int index, ref uFINA fina, string filePath)
		{
			InitFINA(fina);

			using (BinaryReader reader = new BinaryReader(File.Open(filePath, FileMode.Open)))
			{
				// Example: index 2 discards 312 bytes, so the first count field sits at bytes
				// 312–313.
				reader.ReadBytes(156 * index);
				fina.fave = reader.ReadBytes(2);
				fina.fave1 = reader.ReadBytes(4);
				fina.favo = reader.ReadBytes(2);
				fina.favo1 = reader.ReadBytes(4);
				fina.serv = reader.ReadBytes(2);
				fina.serv1 = reader.ReadBytes(4);
				fina.addi = reader.ReadBytes(2);
				fina.addi1 = reader.ReadBytes(4);
				fina.zero = reader.ReadBytes(2);
				fina.zero1 = reader.ReadBytes(4);
				fina.voidx = reader.ReadBytes(2);
				fina.void1 = reader.ReadBytes(4);
				fina.retr = reader.ReadBytes(2);
				fina.retr1 = reader.ReadBytes(4);
				fina.inco = reader.ReadBytes(2);
				fina.inco1 = reader.ReadBytes(4);
				fina.outc = reader.ReadBytes(2);
				fina.outc1 = reader.ReadBytes(4);
				fina.cash = reader.ReadBytes(2);
				fina.cash1 = reader.ReadBytes(4);
				fina.card = reader.ReadBytes(2);
				fina.card1 = reader.ReadBytes(4);
				fina.cred = reader.ReadBytes(2);
				fina.cred1 = reader.ReadBytes(4);
				fina.chag = reader.ReadBytes(2);
				fina.chag1 = reader.ReadBytes(4);
				fina.set1 = reader.ReadBytes(2);
				fina.set11 = reader.ReadBytes(4);
				fina.set2 = reader.ReadBytes(2);
				fina.set21 = reader.ReadBytes(4);
				fina.set3 = reader.ReadBytes(2);
				fina.set31 = reader.ReadBytes(4);
				fina.set4 = reader.ReadBytes(2);
				fina.set41 = reader.ReadBytes(4);
				fina.set5 = reader.ReadBytes(2);
				fina.set51 = reader.ReadBytes(4);
				fina.set6 = reader.ReadBytes(2);
				fina.set61 = reader.ReadBytes(4);
				fina.set7 = reader.ReadBytes(2);
				fina.set71 = reader.ReadBytes(4);
				fina.set8 = reader.ReadBytes(2);
				fina.set81 = reader.ReadBytes(4);
				fina.tran = reader.ReadBytes(2);
				fina.tran1 = reader.ReadBytes(4);
				fina.draw = reader.ReadBytes(2);
				fina.draw1 = reader.ReadBytes(4);
				fina.prof = reader.ReadBytes(2);
				fina.prof1 = reader.ReadBytes(4);
				fina.itax = reader.ReadBytes(2);
				fina.itax1 = reader.ReadBytes(4);
				fina.otax = reader.ReadBytes(2);
				fina.otax1 = reader.ReadBytes(4);
			}
		}
		#endregion
		#region 写数据
		/// <summary>
		/// Builds one 52-byte item record from text fields and appends it to the end of the file.
		/// Parse errors in the fields, such as a non-numeric or negative price, throw out of the
		/// method because only the file write is inside the try.
		/// </summary>
		public virtual bool WriteSPLU(int index, dbSPLU dplu, string USBFilePath, int point)
		{
			bool written = true;
			byte[] tmp = null;
			// The record starts all zero, so every byte no case writes stays 0: byte 27, bytes
			// 29–31 and any unused name bytes.
			byte[] splu = new byte[52];
			for(int p = 0; p < 52; p++)
			{
				splu[p] = 0;
			}

			// i = 2 has no case, so that pass does nothing; attr is written by case 3.
			for(int i=0; i<9; i++)
			{
				tmp = null;
				switch(i)
				{
					case 0:
						// The name is copied from offset 0, at most the 20 bytes of its field.
						tmp = Encoding.Default.GetBytes(dplu.name);
						for(int m=0; m<tmp.Length && m<20; m++)
						{
							splu[m] = tmp[m];
						}
						break;

					case 1:
						// The BCD bytes are placed right-aligned so the last one lands at offset
						// 26. Example: "123456" becomes {0x12, 0x34, 0x56} at offsets 24–26. Up to
						// 14 digits fit in offsets 20–26, the seven bytes Usb2Db_SPLU reads back.
						tmp = str2Bcd(dplu.code);
						for(int m=tmp.Length-1, n=0; m>=0; m--, n++)
						{
							splu[26-n] = tmp[m];
						}
						break;

					case 3:
						// Only the low byte of the parsed value is stored. Example: "300" = 0x12C
						// stores 0x2C at offset 28, which reads back as "44".
						uint attr = Convert.ToUInt32(dplu.attr);
						splu[28] = (byte)attr;
						break;
					case 4:
						// The price is scaled to an integer number of 10^-point units and stored
						// little-endian. Example: point 2 and "12.5" give 1250 = 0x04E2, stored as
						// E2 04 00 00 at offsets 32–35. Convert.ToUInt32 rounds fractional results
						// and throws on negative values.
						uint pric = Convert.ToUInt32(Math.Pow(10, point) * Convert.ToDouble(dplu.pric));
						splu[32] = (byte)(pric);
						splu[33] = (byte)(pric >> 8);
						splu[34] = (byte)(pric >> 16);
						splu[35] = (byte)(pric >> 24);
						break;
					case 5:
						uint vpri = Convert.ToUInt32(Math.Pow(10, point) * Convert.ToDouble(dplu.vpri));
						splu[36] = (byte)(vpri);
						splu[37] = (byte)(vpri >> 8);
						splu[38] = (byte)(vpri >> 16);
						splu[39] = (byte)(vpri >> 24);
						break;
					case 6:
						uint inco = Convert.ToUInt32(Math.Pow(10, point) * Convert.ToDouble(dplu.inco));
						splu[40] = (byte)(inco);
						splu[41] = (byte)(inco >> 8);
						splu[42] = (byte)(inco >> 16);
						splu[43] = (byte)(inco >> 24);
						break;
					case 7:
						// Stock is converted as a signed int, so a negative amount is stored in
						// two's complement; Usb2Db_SPLU reads it back with ToInt32.
						int storage = Convert.ToInt32(Math.Pow(10, point) * Convert.ToDouble(dplu.stor));
						splu[44] = (byte)(storage);
						splu[45] = (byte)(storage >> 8);
						splu[46] = (byte)(storage >> 16);
						splu[47] = (byte)(storage >> 24);
						break;
					case 8:
						uint warr;
						warr = Convert.ToUInt32(Math.Pow(10, point) * Convert.ToDouble(dplu.warr));
						splu[48] = (byte)(warr);
						splu[49] = (byte)(warr >> 8);
						splu[50] = (byte)(warr >> 16);
						splu[51] = (byte)(warr >> 24);
						break;
				}
			}
			// Any failure while opening or writing the file is turned into a false return instead
			// of an exception.
			try
			{
				// FileMode.Append creates the file if it is missing and always writes at the end,
				// so a record's position is set by how many records were written before it.
				using (BinaryWriter writer = new BinaryWriter(File.Open(USBFilePath, FileMode.Append)))
				{
					writer.Write(splu);
				}
			}
			catch (Exception)
			{
				return written = false;
			}
			return	written;
		}
		#endregion

		#region 写工号
		/// <summary>
		/// Builds and appends one 36-byte department record. Code and price use the same placement
		/// and scaling as WriteSPLU; attr uses its own flag encoding.
		/// </summary>
		public virtual bool WriteDEPT(int index, dbDEPT ddept, string USBFilePath, int point)
		{
			bool written = true;
			byte[] tmp = null;
			byte[] dept = new byte[36];
			for(int p = 0; p < 36; p++)
			{
				dept[p] = 0;
			}

			// Cases 0–3 fill name, code, attr and price in turn.
			for(int i=0; i<4; i++)
			{
				tmp = null;
				switch(i)
				{
					case 0:
						tmp = Encoding.Default.GetBytes(ddept.name);
						for(int m=0; m<tmp.Length && m<20; m++)
						{
							dept[m] = tmp[m];
						}
						break;
					case 1:
						// Right-aligned so the last BCD byte lands at offset 26, the same as for
						// items.
						tmp = str2Bcd(ddept.code);
						for(int m=tmp.Length-1, n=0; m>=0; m--, n++)
						{
							dept[26-n] = tmp[m];
						}
						break;
					case 2:
						// attr must have at least four characters, or Substring throws out of the
						// method. Characters 2–3 go to offset 29 and characters 0–1 to offset 30;
						// offsets 28 and 31 stay 0. Example: "0110" stores 0x10 at 29 and 0x01 at
						// 30, and Usb2Db_DEPT reads that back as "011000".
						byte tmpAttr = str2BcdByte(ddept.attr.Substring(2,2));
						dept[29] = tmpAttr;
						tmpAttr = str2BcdByte(ddept.attr.Substring(0,2));
						dept[30] = tmpAttr;
						break;
					case 3:
						// Example: point 1 and "3.2" give 32 = 0x20, stored as 20 00 00 00 at
						// offsets 32–35.
						uint pric = Convert.ToUInt32(Math.Pow(10, point) * Convert.ToDouble(ddept.pric));
						dept[32] = (byte)(pric);
						dept[33] = (byte)(pric >> 8);
						dept[34] = (byte)(pric >> 16);
						dept[35] = (byte)(pric >> 24);
						break;
				}
			}
			try
			{
				using (BinaryWriter writer = new BinaryWriter(File.Open(USBFilePath, FileMode.Append)))
				{
					writer.Write(dept);
				}
			}
			catch (Exception)
			{
				return written = false;
			}
			return	written;
		}
		#endregion

		#region 写客户

		/// <summary>
		/// Builds and appends one 52-byte customer record. Code and phone are right-aligned BCD,
		/// and the three amounts use little-endian integers at offsets 40, 44 and 48.
		/// </summary>
		public virtual bool WriteVIP(int index, dbVIP dvip, string USBFilePath, int point)
		{
			bool written = true;
			byte[] tmp = null;
			byte[] vip = new byte[52];
			for(int p = 0; p < 52; p++)
			{
				vip[p] = 0;
			}

			for(int i=0; i<7; i++)
			{
				tmp = null;
				switch(i)
				{
					case 0:
						tmp = Encoding.Default.GetBytes(dvip.name);
						for(int m=0; m<tmp.Length && m<20; m++)
						{
							vip[m] = tmp[m];
						}
						break;
					case 1:
						tmp = str2Bcd(dvip.code);
						for(int m=tmp.Length-1, n=0; m>=0; m--, n++)
						{
							vip[26-n] = tmp[m];
						}
						break;
					case 2:
						// Right-aligned so the last phone byte lands at offset 34, leaving offset
						// 35 zero; Usb2Db_VIP reads only offsets 28–34 back. An empty phone leaves
						// the field all zero, which reads back as "0".
						tmp = str2Bcd(dvip.tele);
						if(dvip.tele!="")
						{
							for(int m=tmp.Length-1, n=0; m>=0; m--, n++)
							{
								vip[34-n] = tmp[m];
							}
						}
						break;
					// attr is not written, so offsets 36–39 stay zero and always read back as
					// "000000".
					case 3:
						break;
					case 4:
						uint fave = Convert.ToUInt32(Math.Pow(10, point) * Convert.ToDouble(dvip.fave));
						vip[40] = (byte)(fave);
						vip[41] = (byte)(fave >> 8);
						vip[42] = (byte)(fave >> 16);
						vip[43] = (byte)(fave >> 24);
						break;
					case 5:
						// The points are not scaled by point and are rounded to the nearest
						// integer as a signed value.
						int recd = Convert.ToInt32(Convert.ToDouble(dvip.recd));
						vip[44] = (byte)(recd);
						vip[45] = (byte)(recd >> 8);
						vip[46] = (byte)(recd >> 16);
						vip[47] = (byte)(recd >> 24);
						break;
					case 6:
						// Scaled by 10^point like fave. Example: point 2 and "5" store 500 =
						// 0x01F4 as F4 01 00 00.
						uint cash = Convert.ToUInt32(Math.Pow(10, point) * Convert.ToDouble(dvip.cash));
						vip[48] = (byte)(cash);
						vip[49] = (byte)(cash >> 8);
						vip[50] = (byte)(cash >> 16);
						vip[51] = (byte)(cash >> 24);
						break;
				}
			}
			// As in WriteSPLU, only file errors are caught; conversion errors above propagate to
			// the caller.
			try
			{
				using (BinaryWriter writer = new BinaryWriter(File.Open(USBFilePath, FileMode.Append)))
				{
					writer.Write(vip);
				}
			}
			catch (Exception)
			{
				return written = false;
			}
			return	written;
		}
		#endregion

		#region 读报表数据
		/// <summary>
		/// Turns a raw item record into text. Any exception is swallowed, so fields converted
		/// before the failure keep their values and the rest stay "". A name that fills its 20
		/// bytes has no zero byte after it.
		/// </summary>
		public virtual void Usb2Db_SPLU(uSPLU plu, ref dbSPLU dplu, int point)
		{
			InitdbSPLU(dplu);
			try
			{
				// Scans to the first zero byte or the end of the 20-byte field, whichever comes
				// first, and decodes only the bytes before it.
				int nameLen = 0;
				while(nameLen < plu.name.Length && plu.name[nameLen] != 0x00) nameLen++;
				byte[] tmp = new byte[nameLen];
				for(int m=0; m<nameLen; m++)
				{
					tmp[m] = plu.name[m];
				}
				dplu.name = Encoding.Default.GetString(tmp);
				StringBuilder strCode = new StringBuilder();
				// Each of the first seven code bytes becomes two hex digits. Converting the result
				// as a number drops leading zeros. Example: 00 00 00 00 12 34 56 gives
				// "00000000123456" and then "123456". A nibble above 9 gives a letter, the
				// conversion fails, and code stays "".
				for(int i=0; i<7; i++)
					strCode.Append(plu.code[i].ToString("x2"));
				dplu.code = Convert.ToDecimal(strCode.ToString()).ToString();
				// Reads all four attr bytes, but WriteSPLU sets only the first, so a record it
				// wrote gives the value 0–255.
				dplu.attr = BitConverter.ToUInt32(plu.attr, 0).ToString();
				// Reverses the write-side scaling. Example: 1250 with point 2 gives "12.5".
				dplu.pric = (Convert.ToDouble(BitConverter.ToUInt32(plu.pric, 0)) / Math.Pow(10, point)).ToString();
				dplu.vpri = (Convert.ToDouble(BitConverter.ToUInt32(plu.vpri, 0)) / Math.Pow(10, point)).ToString();
				dplu.inco = (Convert.ToDouble(BitConverter.ToUInt32(plu.inco, 0)) / Math.Pow(10, point)).ToString();
				// Signed read, matching the signed stock value written by WriteSPLU.
				dplu.stor = (BitConverter.ToInt32(plu.stor, 0) / Math.Pow(10, point)).ToString();
				dplu.warr = (BitConverter.ToUInt32(plu.warr, 0) / Math.Pow(10, point)).ToString();
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Decodes a department record with the same name and code rules as Usb2Db_SPLU. A failure
		/// propagates to the caller; fields set before it keep their values.
		/// </summary>
		public virtual void Usb2Db_DEPT(uDEPT dept, ref dbDEPT ddept, int point)
		{
			InitdbDEPT(ddept);
			try
			{
				int nameLen = 0;
				while(nameLen < dept.name.Length && dept.name[nameLen] != 0x00) nameLen++;
				byte[] tmp = new byte[nameLen];
				for(int m=0; m<nameLen; m++)
				{
					tmp[m] = dept.name[m];
				}
				ddept.name = Encoding.Default.GetString(tmp);
				StringBuilder strCode = new StringBuilder();
				for(int i=0; i<7; i++)
					strCode.Append(dept.code[i].ToString("x2"));
				ddept.code = Convert.ToDecimal(strCode.ToString()).ToString();
				// Walks attr bytes 2, 1, 0 (offsets 30, 29, 28) and writes each byte's high and
				// low nibble as decimal text. A nibble above 9 gives two characters, such as "10"
				// for 0xA, so the result can be longer than six characters.
				StringBuilder strAttr = new StringBuilder();
				for(int k=2;k>=0;k--)				
				{
					strAttr.Append((dept.attr[k] / 16).ToString());
					strAttr.Append((dept.attr[k] % 16).ToString());
				}

				ddept.attr = strAttr.ToString();
				// Example: stored 32 with point 1 gives "3.2".
				ddept.pric = (Convert.ToDouble(BitConverter.ToUInt32(dept.pric, 0)) / Math.Pow(10, point)).ToString();

			}
			catch (Exception)
			{
				throw;
			}

		}
		
		/// <summary>
		/// Decodes a customer record, rethrowing any failure. Name scanning stops only at a zero
		/// byte, and the amounts are read unsigned, unlike the overload with failed.
		/// </summary>
		public virtual void Usb2Db_VIP(uVIP vip, ref dbVIP dvip, int point)
		{

			InitdbVIP(dvip);
			try
			{
				int nameLen = 0;
				while(nameLen < vip.name.Length && vip.name[nameLen] != 0x00) nameLen++;
				byte[] tmp = new byte[nameLen];
				for(int m=0; m<nameLen; m++)
				{
					tmp[m] = vip.name[m];
				}
				dvip.name = Encoding.Default.GetString(tmp);
				StringBuilder strCode = new StringBuilder();
				for(int i=0; i<7; i++)
					strCode.Append(vip.code[i].ToString("x2"));
				dvip.code = Convert.ToDecimal(strCode.ToString()).ToString();
				// The phone uses the same hex-digit-then-number rule as the code, over stored
				// bytes 28–34.
				StringBuilder strTele = new StringBuilder();
				for(int i=0; i<7; i++)
					strTele.Append(vip.tele[i].ToString("x2"));
				dvip.tele = Convert.ToDecimal(strTele.ToString()).ToString();
				if(Convert.ToDecimal(strTele.ToString())==decimal.Zero)
				{
					dvip.tele ="0";
				}

				// Same nibble-to-text walk as Usb2Db_DEPT over attr bytes 2, 1 and 0.
				StringBuilder strAttr = new StringBuilder();
				for(int i=2;i>=0;i--)				
				{
					strAttr.Append((vip.attr[i] / 16).ToString());
					strAttr.Append((vip.attr[i] % 16).ToString());
				}

				dvip.attr = strAttr.ToString();
				dvip.fave = (Convert.ToDouble(BitConverter.ToUInt32(vip.fave, 0)) / Math.Pow(10, point)).ToString();
				// Points are read signed and not scaled, matching how WriteVIP stores them.
				dvip.recd = BitConverter.ToInt32(vip.recd, 0).ToString();
				dvip.cash = (Convert.ToDouble(BitConverter.ToUInt32(vip.cash, 0)) / Math.Pow(10, point)).ToString();

			}
			catch (Exception)
			{
				throw;
			}
			
		}

		/// <summary>
		/// A variant that reports failure through failed instead of throwing. Name scanning also
		/// stops at 0xFF, so a blank 0xFF-filled name yields "". The three amounts are read as
		/// signed Int32, unlike the other overload, so values from 0x80000000 up come out negative.
		/// </summary>
		public virtual void Usb2Db_VIP(uVIP vip, ref dbVIP dvip, int point, ref bool failed)
		{
			// failed is cleared first, so a value left over from an earlier call never survives a
			// successful conversion.
			failed = false;
			InitdbVIP(dvip);
			try
			{
				int nameLen = 0;
				while(nameLen < vip.name.Length && vip.name[nameLen] != 0xff && vip.name[nameLen] != 0x00) nameLen++;
				// A name whose first byte is 0x00 or 0xFF stays "".
				if(nameLen > 0)
				{
					byte[] tmp = new byte[nameLen];
					for(int m=0; m< nameLen; m++)
					{
						tmp[m] = vip.name[m];
					}
					dvip.name = Encoding.Default.GetString(tmp);
				}
				else dvip.name = "";

				// Code and phone decoding match the other overload, so a nibble above 9 throws
				// here too and sets failed.
				StringBuilder strCode = new StringBuilder();
				for(int i=0; i<7; i++)
					strCode.Append(vip.code[i].ToString("x2"));
				dvip.code = Convert.ToDecimal(strCode.ToString()).ToString();
				StringBuilder strTele = new StringBuilder();
				for(int i=0; i<7; i++)
					strTele.Append(vip.tele[i].ToString("x2"));
				dvip.tele = Convert.ToDecimal(strTele.ToString()).ToString();
				if(Convert.ToDecimal(strTele.ToString())==decimal.Zero)
				{
					dvip.tele ="0";
				}

				StringBuilder strAttr = new StringBuilder();
				for(int i=2;i>=0;i--)				
				{
					strAttr.Append((vip.attr[i] / 16).ToString());
					strAttr.Append((vip.attr[i] % 16).ToString());
				}

				dvip.attr = strAttr.ToString();
				dvip.fave = (Convert.ToDouble(BitConverter.ToInt32(vip.fave, 0)) / Math.Pow(10, point)).ToString();
				dvip.recd = BitConverter.ToInt32(vip.recd, 0).ToString();
				dvip.cash = (Convert.ToDouble(BitConverter.ToInt32(vip.cash, 0)) / Math.Pow(10, point)).ToString();

			}
			catch (Exception)
			{
				// Fields converted before the failure keep their values; the remaining ones stay
				// "".
				failed = true;
			}
			
		}

		/// <summary>
		/// Turns a finance record into text: each 2-byte field becomes a signed count and each
		/// 4-byte field a signed amount divided by 10^point. Short arrays from reading past the end
		/// make BitConverter throw, and the exception is rethrown.
		/// </summary>
		public virtual void Usb2Db_FINA(uFINA fina, ref dbFINA dfina, int point)
		{
			InitdbFINA(dfina);
			try
			{
				// Counts are signed 16-bit. Example: bytes FF FF give "-1", and 0A 00 gives "10".
				dfina.fave = BitConverter.ToInt16(fina.fave, 0).ToString();
				dfina.favo = BitConverter.ToInt16(fina.favo, 0).ToString();
				dfina.serv = BitConverter.ToInt16(fina.serv, 0).ToString();
				dfina.addi = BitConverter.ToInt16(fina.addi, 0).ToString();
				dfina.zero = BitConverter.ToInt16(fina.zero, 0).ToString();
				dfina.voidx = BitConverter.ToInt16(fina.voidx, 0).ToString();
				dfina.retr = BitConverter.ToInt16(fina.retr, 0).ToString();
				dfina.inco = BitConverter.ToInt16(fina.inco, 0).ToString();
				dfina.outc = BitConverter.ToInt16(fina.outc, 0).ToString();
				dfina.cash = BitConverter.ToInt16(fina.cash, 0).ToString();
				dfina.card = BitConverter.ToInt16(fina.card, 0).ToString();
				dfina.cred = BitConverter.ToInt16(fina.cred, 0).ToString();
				dfina.chag = BitConverter.ToInt16(fina.chag, 0).ToString();
				dfina.set1 = BitConverter.ToInt16(fina.set1, 0).ToString();
				dfina.set2 = BitConverter.ToInt16(fina.set2, 0).ToString();
				dfina.set3 = BitConverter.ToInt16(fina.set3, 0).ToString();
				dfina.set4 = BitConverter.ToInt16(fina.set4, 0).ToString();
				dfina.set5 = BitConverter.ToInt16(fina.set5, 0).ToString();
				dfina.set6 = BitConverter.ToInt16(fina.set6, 0).ToString();
				dfina.set7 = BitConverter.ToInt16(fina.set7, 0).ToString();
				dfina.set8 = BitConverter.ToInt16(fina.set8, 0).ToString();
				dfina.tran = BitConverter.ToInt16(fina.tran, 0).ToString();
				dfina.draw = BitConverter.ToInt16(fina.draw, 0).ToString();
				dfina.prof = BitConverter.ToInt16(fina.prof, 0).ToString();
				dfina.itax = BitConverter.ToInt16(fina.itax, 0).ToString();
				dfina.otax = BitConverter.ToInt16(fina.otax, 0).ToString();
				

				// Amounts are signed 32-bit and scaled. Example: bytes 18 FC FF FF = -1000 with
				// point 2 give "-10".
				dfina.fave1 = (Convert.ToDouble(BitConverter.ToInt32(fina.fave1, 0)) / Math.Pow(10, point)).ToString();
				dfina.favo1 = (Convert.ToDouble(BitConverter.ToInt32(fina.favo1, 0)) / Math.Pow(10, point)).ToString();
				dfina.serv1 = (Convert.ToDouble(BitConverter.ToInt32(fina.serv1, 0)) / Math.Pow(10, point)).ToString();
				dfina.addi1 = (Convert.ToDouble(BitConverter.ToInt32(fina.addi1, 0)) / Math.Pow(10, point)).ToString();
				dfina.zero1 = (Convert.ToDouble(BitConverter.ToInt32(fina.zero1, 0)) / Math.Pow(10, point)).ToString();
				dfina.void1 = (Convert.ToDouble(BitConverter.ToInt32(fina.void1, 0)) / Math.Pow(10, point)).ToString();
				dfina.retr1 = (Convert.ToDouble(BitConverter.ToInt32(fina.retr1, 0)) / Math.Pow(10, point)).ToString();
				dfina.inco1 = (Convert.ToDouble(BitConverter.ToInt32(fina.inco1, 0)) / Math.Pow(10, point)).ToString();
				dfina.outc1 = (Convert.ToDouble(BitConverter.ToInt32(fina.outc1, 0)) / Math.Pow(10, point)).ToString();
				dfina.cash1 = (Convert.ToDouble(BitConverter.ToInt32(fina.cash1, 0)) / Math.Pow(10, point)).ToString();
				dfina.card1 = (Convert.ToDouble(BitConverter.ToInt32(fina.card1, 0)) / Math.Pow(10, point)).ToString();
				dfina.cred1 = (Convert.ToDouble(BitConverter.ToInt32(fina.cred1, 0)) / Math.Pow(10, point)).ToString();
				dfina.chag1 = (Convert.ToDouble(BitConverter.ToInt32(fina.chag1, 0)) / Math.Pow(10, point)).ToString();
				dfina.set11 = (Convert.ToDouble(BitConverter.ToInt32(fina.set11, 0)) / Math.Pow(10, point)).ToString();
				dfina.set21 = (Convert.ToDouble(BitConverter.ToInt32(fina.set21, 0)) / Math.Pow(10, point)).ToString();
				dfina.set31 = (Convert.ToDouble(BitConverter.ToInt32(fina.set31, 0)) / Math.Pow(10, point)).ToString();
				dfina.set41 = (Convert.ToDouble(BitConverter.ToInt32(fina.set41, 0)) / Math.Pow(10, point)).ToString();
				dfina.set51 = (Convert.ToDouble(BitConverter.ToInt32(fina.set51, 0)) / Math.Pow(10, point)).ToString();
				dfina.set61 = (Convert.ToDouble(BitConverter.ToInt32(fina.set61, 0)) / Math.Pow(10, point)).ToString();
				dfina.set71 = (Convert.ToDouble(BitConverter.ToInt32(fina.set71, 0)) / Math.Pow(10, point)).ToString();
				dfina.set81 = (Convert.ToDouble(BitConverter.ToInt32(fina.set81, 0)) / Math.Pow(10, point)).ToString();
				dfina.tran1 = (Convert.ToDouble(BitConverter.ToInt32(fina.tran1, 0)) / Math.Pow(10, point)).ToString();
				dfina.draw1 = (Convert.ToDouble(BitConverter.ToInt32(fina.draw1, 0)) / Math.Pow(10, point)).ToString();
				dfina.prof1 = (Convert.ToDouble(BitConverter.ToInt32(fina.prof1, 0)) / Math.Pow(10, point)).ToString();
				dfina.itax1 = (Convert.ToDouble(BitConverter.ToInt32(fina.itax1, 0)) / Math.Pow(10, point)).ToString();
				dfina.otax1 = (Convert.ToDouble(BitConverter.ToInt32(fina.otax1, 0)) / Math.Pow(10, point)).ToString();

			}
			catch (Exception)
			{
				throw;
			}
			
		}
		#endregion

		#region BCD转换
		/// <summary>
		/// Packs a digit string two characters per byte, high nibble first, after left-padding an
		/// odd-length string with "0". Example: "12345" becomes "012345" and then {0x01, 0x23,
		/// 0x45}. "" gives an empty array. Letters count as hex digit values from 10 up.
		/// </summary>
		public static byte[] str2Bcd(string asc) 
		{
			int len = asc.Length;
			// After padding the length is even, so len below is either 0 or at least 2, and
			// halving it gives the output length.
			int mod = len % 2;
			byte[] abt = new byte[len];
			if (mod != 0) 
			{
				asc = "0" + asc;
				len = asc.Length;
			}

			if (len >= 2) 
			{
			    len = len / 2;
			}

			byte[] bbt = new byte[len];		
			// abt now holds one ASCII byte per padded character, so indexes 2i and 2i+1 address
			// the pair for output byte i.
			abt = System.Text.Encoding.ASCII.GetBytes(asc);
			int i = 0, j, k;
			for(; i < asc.Length / 2; i ++) 
			{
				if (abt[2 * i] >= '0' && abt[2 * i] <= '9') 
				{
				  j = abt[2*i] - '0';
				} 
				else if (abt[2 * i] >= 'a' && abt[2 * i] <= 'z') 
				{
					j = abt[2 * i] - 'a' + 0x0a;
				}
				else 
				{
					j = abt[2 * i] - 'A' + 0x0a;
				}
				
				if(abt[2 * i + 1] >= '0' && abt[2 * i + 1] <= '9') 
				{
					k = abt[2 * i + 1] - '0';						
				} 
				else if(abt[2 * i + 1] >= 'a' && abt[2 * i + 1] <= 'z') 
				{
					k = abt[2 * i + 1] - 'a' + 0x0a;
				}
				else 
				{
					k = abt[2 * i + 1] - 'A' + 0x0a;
				} 

				// Example: the pair "3" and "4" gives j = 3 and k = 4, so the byte is 0x34.
				bbt[i] = (byte)((j << 4) + k);
			}

			return bbt;
		}
		/// <summary>
		/// 二位BCD字符串转换为byte
		/// </summary>
		/// <param name="asc"></param>
		/// <returns></returns>
		public static byte str2BcdByte(string asc) 
		{
            byte byt = 0;
			// Only "00", "01", "10" and "11" are recognised and map to 0x00, 0x01, 0x10 and 0x11.
			// Any other text, including null, gives 0, so WriteDEPT can store only these four
			// values per attr byte.
			switch(asc)
			{
				case "00":
					byt=0x00;
					break;
				case "01":
					byt=0x01;
					break;
				case "10":
					byt=0x10;
					break;
				case "11":
					byt=0x11;
					break;
				default:
					byt=0x00;
					break;

			}
			return byt;
		}
		#endregion
		#region
		/// <summary>
		/// Returns "1" only for the exact text "True", as produced by bool.ToString(). "true", null
		/// and every other value give "0".
		/// </summary>
		public static string bool2String(string value)
		{
			if(value == "True")
			{
				return "1";
			}
			else return "0";
		}
		#endregion
	}
}
