/*
 * Builds PDF report sections for confined joint shear checks and strong-column/weak-beam checks.
 * Each public section method first asks the text catalog for a flag and skips the whole section
 * when it is set. Otherwise it adds its titles and builds a header from catalog text keys. It then
 * reads result objects from static dictionaries, turns each into a row of strings in a
 * DataGridView made by CreateReportGrid, and hands that grid to WriteGridToDocument, which copies
 * it into an iTextSharp table. Force and moment values are divided by 1000 before FormatValue
 * prints them with two decimals, while section sizes and reinforcement areas are printed as
 * stored.
 */
using System.Collections;
using System.Windows.Forms;
using VELBEBEX;
using ALTAVO;
using iTextSharp.text;
using iTextSharp.text.pdf;

namespace StrengthReports.Pdf
{
    internal partial class PdfReportSections
    {
		/// <summary>
		/// Writes four tables with the same 14 columns, one per direction (+X, -X, +Y, -Y), each
		/// read from its own dictionary in CKusatilmisGlobal. The whole section, titles included,
		/// is left out when catalog flag 456 is set.
		/// </summary>
		public void AddConfinedJointShearTables(Document documentPDF)
		{
			bool flag = ReportTextCatalog.KeyLookup.QueryFlag(456);
			if (!flag)
			{
				BaseFont bf = BaseFont.CreateFont(ReportTextCatalog.KeyLookup.GetText(14994), ReportTextCatalog.KeyLookup.GetText(15050), true);
				Font font = new Font(bf, 8f, 0);
				// Two titles come before the first table, while each later table gets a single
				// title of its own.
				this.AddSectionTitle(documentPDF, ReportTextCatalog.KeyLookup.GetText(36978));
				this.AddSectionTitle(documentPDF, ReportTextCatalog.KeyLookup.GetText(37050));
				// Every row array built below must keep this column order and count, because
				// WriteGridToDocument sizes the PDF table from the grid's column count.
				string[] header = new string[]
				{
					ReportTextCatalog.KeyLookup.GetText(15582),
					ReportTextCatalog.KeyLookup.GetText(37138),
					ReportTextCatalog.KeyLookup.GetText(37162),
					ReportTextCatalog.KeyLookup.GetText(37178),
					ReportTextCatalog.KeyLookup.GetText(37204),
					ReportTextCatalog.KeyLookup.GetText(37220),
					ReportTextCatalog.KeyLookup.GetText(37236),
					ReportTextCatalog.KeyLookup.GetText(37256),
					ReportTextCatalog.KeyLookup.GetText(37270),
					ReportTextCatalog.KeyLookup.GetText(37284),
					ReportTextCatalog.KeyLookup.GetText(37304),
					ReportTextCatalog.KeyLookup.GetText(37324),
					ReportTextCatalog.KeyLookup.GetText(37342),
					ReportTextCatalog.KeyLookup.GetText(37360)
				};
				DataGridView DataGridViewTableName = this.CreateReportGrid(header);
				// Rows follow the dictionary's own enumeration order, since nothing here sorts
				// them by name.
				foreach (DictionaryEntry kvTablePlus in CKusatilmisGlobal.hashKusatilmisPlusX)
				{
					string name = kvTablePlus.Key.ToString();
					// The cast throws InvalidCastException if an entry holds any other type, which
					// stops the section partway through.
					CKusatilmisKusatilmamisResults value = (CKusatilmisKusatilmamisResults)kvTablePlus.Value;
					// Forces are divided by 1000 but b, h, As1, As2, bw1 and bw2 are not; for
					// example, Ve = 120000 and VeLimit = 150000 print as "120.00" and "150.00",
					// and the last column is yes because 120000 < 150000. The test is strict, so
					// Ve equal to VeLimit prints no.
					string[] rows = new string[]
					{
						name,
						ProjectGlobal.yesOrNo(value.isKusatilmis),
						this.FormatValue(value.Ve / 1000.0),
						this.FormatValue(value.VeLimit / 1000.0),
						this.FormatValue(value.Va / 1000.0),
						this.FormatValue(value.Vu / 1000.0),
						this.FormatValue(value.Vkol / 1000.0),
						this.FormatValue(value.b),
						this.FormatValue(value.h),
						this.FormatValue(value.As1),
						this.FormatValue(value.As2),
						this.FormatValue(value.bw1),
						this.FormatValue(value.bw2),
						ProjectGlobal.yesOrNo(value.Ve < value.VeLimit)
					};
					DataGridViewTableName.Rows.Add(rows);
				}
				// The finished grid is written out before the next direction's title, which keeps
				// each title directly above its own table.
				this.WriteGridToDocument(DataGridViewTableName, documentPDF);
				// The -X table reuses the header array but gets a fresh grid, so its rows stay
				// separate from the +X rows.
				this.AddSectionTitle(documentPDF, ReportTextCatalog.KeyLookup.GetText(37388));
				DataGridView DataGridViewTableMinusX = this.CreateReportGrid(header);
				foreach (DictionaryEntry kvTableMinus in CKusatilmisGlobal.hashKusatilmisMinusX)
				{
					string name2 = kvTableMinus.Key.ToString();
					CKusatilmisKusatilmamisResults value2 = (CKusatilmisKusatilmamisResults)kvTableMinus.Value;
					string[] rows2 = new string[]
					{
						name2,
						ProjectGlobal.yesOrNo(value2.isKusatilmis),
						this.FormatValue(value2.Ve / 1000.0),
						this.FormatValue(value2.VeLimit / 1000.0),
						this.FormatValue(value2.Va / 1000.0),
						this.FormatValue(value2.Vu / 1000.0),
						this.FormatValue(value2.Vkol / 1000.0),
						this.FormatValue(value2.b),
						this.FormatValue(value2.h),
						this.FormatValue(value2.As1),
						this.FormatValue(value2.As2),
						this.FormatValue(value2.bw1),
						this.FormatValue(value2.bw2),
						ProjectGlobal.yesOrNo(value2.Ve < value2.VeLimit)
					};
					DataGridViewTableMinusX.Rows.Add(rows2);
				}
				this.WriteGridToDocument(DataGridViewTableMinusX, documentPDF);
				// The +Y table is built from hashKusatilmisPlusY with the same row layout as the X
				// tables.
				this.AddSectionTitle(documentPDF, ReportTextCatalog.KeyLookup.GetText(37476));
				DataGridView DataGridViewTablePlusY = this.CreateReportGrid(header);
				foreach (DictionaryEntry kvTablePlus2 in CKusatilmisGlobal.hashKusatilmisPlusY)
				{
					string name3 = kvTablePlus2.Key.ToString();
					CKusatilmisKusatilmamisResults value3 = (CKusatilmisKusatilmamisResults)kvTablePlus2.Value;
					string[] rows3 = new string[]
					{
						name3,
						ProjectGlobal.yesOrNo(value3.isKusatilmis),
						this.FormatValue(value3.Ve / 1000.0),
						this.FormatValue(value3.VeLimit / 1000.0),
						this.FormatValue(value3.Va / 1000.0),
						this.FormatValue(value3.Vu / 1000.0),
						this.FormatValue(value3.Vkol / 1000.0),
						this.FormatValue(value3.b),
						this.FormatValue(value3.h),
						this.FormatValue(value3.As1),
						this.FormatValue(value3.As2),
						this.FormatValue(value3.bw1),
						this.FormatValue(value3.bw2),
						ProjectGlobal.yesOrNo(value3.Ve < value3.VeLimit)
					};
					DataGridViewTablePlusY.Rows.Add(rows3);
				}
				this.WriteGridToDocument(DataGridViewTablePlusY, documentPDF);
				// The -Y table is the last one added by this section.
				this.AddSectionTitle(documentPDF, ReportTextCatalog.KeyLookup.GetText(37564));
				DataGridView DataGridViewTableMinusY = this.CreateReportGrid(header);
				foreach (DictionaryEntry kvTableMinus2 in CKusatilmisGlobal.hashKusatilmisMinusY)
				{
					string name4 = kvTableMinus2.Key.ToString();
					CKusatilmisKusatilmamisResults value4 = (CKusatilmisKusatilmamisResults)kvTableMinus2.Value;
					string[] rows4 = new string[]
					{
						name4,
						ProjectGlobal.yesOrNo(value4.isKusatilmis),
						this.FormatValue(value4.Ve / 1000.0),
						this.FormatValue(value4.VeLimit / 1000.0),
						this.FormatValue(value4.Va / 1000.0),
						this.FormatValue(value4.Vu / 1000.0),
						this.FormatValue(value4.Vkol / 1000.0),
						this.FormatValue(value4.b),
						this.FormatValue(value4.h),
						this.FormatValue(value4.As1),
						this.FormatValue(value4.As2),
						this.FormatValue(value4.bw1),
						this.FormatValue(value4.bw2),
						ProjectGlobal.yesOrNo(value4.Ve < value4.VeLimit)
					};
					DataGridViewTableMinusY.Rows.Add(rows4);
				}
				this.WriteGridToDocument(DataGridViewTableMinusY, documentPDF);
			}
		}

		/// <summary>
		/// Writes the +X strong-column/weak-beam table from
		/// CCheckGucluKolonZayifKiris.hashGucluKolonXName, printing each column's axial forces, the
		/// PlusX moment values and the stored diffPlusX result. The section is skipped when catalog
		/// flag 460 is set.
		/// </summary>
		public void AddStrongColumnPlusXTables(Document documentPDF)
		{
			bool flag = ReportTextCatalog.KeyLookup.QueryFlag(460);
			if (!flag)
			{
				BaseFont bf = BaseFont.CreateFont(ReportTextCatalog.KeyLookup.GetText(14994), ReportTextCatalog.KeyLookup.GetText(15050), true);
				Font font = new Font(bf, 8f, 0);
				// Two titles are added here, while the -X and -Y sections each add only one.
				this.AddSectionTitle(documentPDF, ReportTextCatalog.KeyLookup.GetText(37652));
				this.AddSectionTitle(documentPDF, ReportTextCatalog.KeyLookup.GetText(37724));
				// The first seven header keys are shared with the -X and -Y sections, and only the
				// seven moment and result headers differ.
				string[] header = new string[]
				{
					ReportTextCatalog.KeyLookup.GetText(15582),
					ReportTextCatalog.KeyLookup.GetText(36358),
					ReportTextCatalog.KeyLookup.GetText(36388),
					ReportTextCatalog.KeyLookup.GetText(36422),
					ReportTextCatalog.KeyLookup.GetText(36476),
					ReportTextCatalog.KeyLookup.GetText(36508),
					ReportTextCatalog.KeyLookup.GetText(36560),
					ReportTextCatalog.KeyLookup.GetText(37812),
					ReportTextCatalog.KeyLookup.GetText(37842),
					ReportTextCatalog.KeyLookup.GetText(37872),
					ReportTextCatalog.KeyLookup.GetText(37902),
					ReportTextCatalog.KeyLookup.GetText(37932),
					ReportTextCatalog.KeyLookup.GetText(37988),
					ReportTextCatalog.KeyLookup.GetText(38056)
				};
				DataGridView DataGridViewTableName = this.CreateReportGrid(header);
				foreach (DictionaryEntry gucluX in CCheckGucluKolonZayifKiris.hashGucluKolonXName)
				{
					bool check01 = false;
					string arrayIndex = gucluX.Key.ToString();
					CGucluKolonStructureX column = (CGucluKolonStructureX)gucluX.Value;
					// A missing upper-column name is set to an empty string before any row is
					// built, so that cell prints blank.
					bool flag2 = column.ustKolonName == null;
					if (flag2)
					{
						column.ustKolonName = "";
					}
					// check01 just mirrors is01NDACFCK, and it picks which of the two row layouts
					// is used.
					bool is01NDACFCK = column.is01NDACFCK;
					if (is01NDACFCK)
					{
						check01 = true;
					}
					bool flag3 = check01;
					if (flag3)
					{
						// When is01NDACFCK is set, all six moment cells print "0.00" and the last
						// column prints the value of check01, which is true on this branch.
						string[] rows = new string[]
						{
							column.kolonName,
							column.ustKolonName,
							this.FormatValue(column.Ndmax / 1000.0),
							this.FormatValue(column.ustNdmax / 1000.0),
							this.FormatValue(column.Ndmin / 1000.0),
							this.FormatValue(column.ustNdmin / 1000.0),
							ProjectGlobal.yesOrNo(column.is01NDACFCK),
							this.FormatValue(0.0),
							this.FormatValue(0.0),
							this.FormatValue(0.0),
							this.FormatValue(0.0),
							this.FormatValue(0.0),
							this.FormatValue(0.0),
							ProjectGlobal.yesOrNo(check01)
						};
						DataGridViewTableName.Rows.Add(rows);
					}
					else
					{
						bool flag4 = column.ustKolonName == null;
						if (flag4)
						{
							column.ustKolonName = "";
						}
						// Otherwise the moments come from the PlusX fields; for example, Mra =
						// 200000 and Mrü = 150000 give a sum of "350.00", and Mri = 100000 with
						// Mrj = 120000 give 1.2 × 220000 / 1000 = "264.00". The last cell prints
						// diffPlusX as stored, and no comparison of the two sums is made here.
						string[] rows2 = new string[]
						{
							column.kolonName,
							column.ustKolonName,
							this.FormatValue(column.Ndmax / 1000.0),
							this.FormatValue(column.ustNdmax / 1000.0),
							this.FormatValue(column.Ndmin / 1000.0),
							this.FormatValue(column.ustNdmin / 1000.0),
							ProjectGlobal.yesOrNo(column.is01NDACFCK),
							this.FormatValue(column.MraPlusX / 1000.0),
							this.FormatValue(column.MrüPlusX / 1000.0),
							this.FormatValue(column.MriPlusX / 1000.0),
							this.FormatValue(column.MrjPlusX / 1000.0),
							this.FormatValue((column.MraPlusX + column.MrüPlusX) / 1000.0),
							this.FormatValue(1.2 * (column.MrjPlusX + column.MriPlusX) / 1000.0),
							ProjectGlobal.yesOrNo(column.diffPlusX)
						};
						DataGridViewTableName.Rows.Add(rows2);
					}
				}
				// The whole X dictionary makes up one table, holding rows from both layouts.
				this.WriteGridToDocument(DataGridViewTableName, documentPDF);
			}
		}

		/// <summary>
		/// Writes the strong-column/weak-beam table for the -X direction. It reads the same X table
		/// as the +X section and takes the MinusX moments and diffMinusX. The section is skipped
		/// when flag 464 is set.
		/// </summary>
		public void AddStrongColumnMinusXTables(Document documentPDF)
		{
			// The section, including its title, is left out entirely when the flag is set.
			bool flag = ReportTextCatalog.KeyLookup.QueryFlag(464);
			if (!flag)
			{
				BaseFont bf = BaseFont.CreateFont(ReportTextCatalog.KeyLookup.GetText(14994), ReportTextCatalog.KeyLookup.GetText(15050), true);
				Font font = new Font(bf, 8f, 0);
				// Only one title is added, so this table follows the +X table without a repeat of
				// the +X section's opening title.
				this.AddSectionTitle(documentPDF, ReportTextCatalog.KeyLookup.GetText(38162));
				string[] header = new string[]
				{
					ReportTextCatalog.KeyLookup.GetText(15582),
					ReportTextCatalog.KeyLookup.GetText(36358),
					ReportTextCatalog.KeyLookup.GetText(36388),
					ReportTextCatalog.KeyLookup.GetText(36422),
					ReportTextCatalog.KeyLookup.GetText(36476),
					ReportTextCatalog.KeyLookup.GetText(36508),
					ReportTextCatalog.KeyLookup.GetText(36560),
					ReportTextCatalog.KeyLookup.GetText(38250),
					ReportTextCatalog.KeyLookup.GetText(38282),
					ReportTextCatalog.KeyLookup.GetText(38314),
					ReportTextCatalog.KeyLookup.GetText(38346),
					ReportTextCatalog.KeyLookup.GetText(38378),
					ReportTextCatalog.KeyLookup.GetText(38438),
					ReportTextCatalog.KeyLookup.GetText(38510)
				};
				DataGridView DataGridViewTableName = this.CreateReportGrid(header);
				// This reads the same X dictionary as the +X section, so it lists the same columns
				// in the same order and with the same axial-force values.
				foreach (DictionaryEntry gucluX in CCheckGucluKolonZayifKiris.hashGucluKolonXName)
				{
					bool check01 = false;
					string arrayIndex = gucluX.Key.ToString();
					CGucluKolonStructureX column = (CGucluKolonStructureX)gucluX.Value;
					bool flag2 = column.ustKolonName == null;
					if (flag2)
					{
						column.ustKolonName = "";
					}
					bool is01NDACFCK = column.is01NDACFCK;
					if (is01NDACFCK)
					{
						check01 = true;
					}
					bool flag3 = check01;
					if (flag3)
					{
						// The zero layout matches the +X section exactly, so a column with
						// is01NDACFCK set shows the same row in both tables.
						string[] rows = new string[]
						{
							column.kolonName,
							column.ustKolonName,
							this.FormatValue(column.Ndmax / 1000.0),
							this.FormatValue(column.ustNdmax / 1000.0),
							this.FormatValue(column.Ndmin / 1000.0),
							this.FormatValue(column.ustNdmin / 1000.0),
							ProjectGlobal.yesOrNo(column.is01NDACFCK),
							this.FormatValue(0.0),
							this.FormatValue(0.0),
							this.FormatValue(0.0),
							this.FormatValue(0.0),
							this.FormatValue(0.0),
							this.FormatValue(0.0),
							ProjectGlobal.yesOrNo(check01)
						};
						DataGridViewTableName.Rows.Add(rows);
					}
					else
					{
						bool flag4 = column.ustKolonName == null;
						if (flag4)
						{
							column.ustKolonName = "";
						}
						// The sums are built the same way as in +X, but from the MinusX fields:
						// (MraMinusX + MrüMinusX) / 1000 and 1.2 × (MrjMinusX + MriMinusX) / 1000.
						string[] rows2 = new string[]
						{
							column.kolonName,
							column.ustKolonName,
							this.FormatValue(column.Ndmax / 1000.0),
							this.FormatValue(column.ustNdmax / 1000.0),
							this.FormatValue(column.Ndmin / 1000.0),
							this.FormatValue(column.ustNdmin / 1000.0),
							ProjectGlobal.yesOrNo(column.is01NDACFCK),
							this.FormatValue(column.MraMinusX / 1000.0),
							this.FormatValue(column.MrüMinusX / 1000.0),
							this.FormatValue(column.MriMinusX / 1000.0),
							this.FormatValue(column.MrjMinusX / 1000.0),
							this.FormatValue((column.MraMinusX + column.MrüMinusX) / 1000.0),
							this.FormatValue(1.2 * (column.MrjMinusX + column.MriMinusX) / 1000.0),
							ProjectGlobal.yesOrNo(column.diffMinusX)
						};
						DataGridViewTableName.Rows.Add(rows2);
					}
				}
				this.WriteGridToDocument(DataGridViewTableName, documentPDF);
			}
		}

		/// <summary>
		/// Writes the -Y strong-column/weak-beam table from hashGucluKolonYName, using the MinusY
		/// moment fields and diffMinusY with the same two row layouts as the X sections. The
		/// section is skipped when catalog flag 468 is set.
		/// </summary>
		public void AddStrongColumnMinusYTables(Document documentPDF)
		{
			bool flag = ReportTextCatalog.KeyLookup.QueryFlag(468);
			if (!flag)
			{
				BaseFont bf = BaseFont.CreateFont(ReportTextCatalog.KeyLookup.GetText(14994), ReportTextCatalog.KeyLookup.GetText(15050), true);
				Font font = new Font(bf, 8f, 0);
				this.AddSectionTitle(documentPDF, ReportTextCatalog.KeyLookup.GetText(38624));
				string[] header = new string[]
				{
					ReportTextCatalog.KeyLookup.GetText(15582),
					ReportTextCatalog.KeyLookup.GetText(36358),
					ReportTextCatalog.KeyLookup.GetText(36388),
					ReportTextCatalog.KeyLookup.GetText(36422),
					ReportTextCatalog.KeyLookup.GetText(36476),
					ReportTextCatalog.KeyLookup.GetText(36508),
					ReportTextCatalog.KeyLookup.GetText(36560),
					ReportTextCatalog.KeyLookup.GetText(38712),
					ReportTextCatalog.KeyLookup.GetText(38744),
					ReportTextCatalog.KeyLookup.GetText(38776),
					ReportTextCatalog.KeyLookup.GetText(38808),
					ReportTextCatalog.KeyLookup.GetText(38840),
					ReportTextCatalog.KeyLookup.GetText(38900),
					ReportTextCatalog.KeyLookup.GetText(38972)
				};
				DataGridView DataGridViewTableName = this.CreateReportGrid(header);
				// Entries here are CGucluKolonStructureY values, so this loop cannot share the X
				// sections' cast.
				foreach (DictionaryEntry gucluY in CCheckGucluKolonZayifKiris.hashGucluKolonYName)
				{
					bool check01 = false;
					string arrayIndex = gucluY.Key.ToString();
					CGucluKolonStructureY column = (CGucluKolonStructureY)gucluY.Value;
					bool flag2 = column.ustKolonName == null;
					if (flag2)
					{
						column.ustKolonName = "";
					}
					bool is01NDACFCK = column.is01NDACFCK;
					if (is01NDACFCK)
					{
						check01 = true;
					}
					bool flag3 = check01;
					if (flag3)
					{
						// With is01NDACFCK set, the row prints zeros for the moments and yes in
						// the last column, as in the X tables.
						string[] rows = new string[]
						{
							column.kolonName,
							column.ustKolonName,
							this.FormatValue(column.Ndmax / 1000.0),
							this.FormatValue(column.ustNdmax / 1000.0),
							this.FormatValue(column.Ndmin / 1000.0),
							this.FormatValue(column.ustNdmin / 1000.0),
							ProjectGlobal.yesOrNo(column.is01NDACFCK),
							this.FormatValue(0.0),
							this.FormatValue(0.0),
							this.FormatValue(0.0),
							this.FormatValue(0.0),
							this.FormatValue(0.0),
							this.FormatValue(0.0),
							ProjectGlobal.yesOrNo(check01)
						};
						DataGridViewTableName.Rows.Add(rows);
					}
					else
					{
						bool flag4 = column.ustKolonName == null;
						if (flag4)
						{
							column.ustKolonName = "";
						}
						// For example, MraMinusY = 90000 and MrüMinusY = 60000 print "150.00", and
						// MriMinusY = 50000 with MrjMinusY = 70000 print 1.2 × 120000 / 1000 =
						// "144.00".
						string[] rows2 = new string[]
						{
							column.kolonName,
							column.ustKolonName,
							this.FormatValue(column.Ndmax / 1000.0),
							this.FormatValue(column.ustNdmax / 1000.0),
							this.FormatValue(column.Ndmin / 1000.0),
							this.FormatValue(column.ustNdmin / 1000.0),
							ProjectGlobal.yesOrNo(column.is01NDACFCK),
							this.FormatValue(column.MraMinusY / 1000.0),
							this.FormatValue(column.MrüMinusY / 1000.0),
							this.FormatValue(column.MriMinusY / 1000.0),
							this.FormatValue(column.MrjMinusY / 1000.0),
							this.FormatValue((column.MraMinusY + column.MrüMinusY) / 1000.0),
							this.FormatValue(1.2 * (column.MrjMinusY + column.MriMinusY) / 1000.0),
							ProjectGlobal.yesOrNo(column.diffMinusY)
						};
						DataGridViewTableName.Rows.Add(rows2);
					}
				}
				this.WriteGridToDocument(DataGridViewTableName, documentPDF);
			}
		}

		/// <summary>
		/// Adds a section title to the document as a paragraph of its own.
		/// </summary>
		public void AddSectionTitle(Document documentPDF, string title)
		{
			documentPDF.Add(new Paragraph(title));
		}

		/// <summary>
		/// Creates a grid with one column per header entry, in the order given.
		/// </summary>
		public DataGridView CreateReportGrid(string[] header)
		{
			// The grid is used only to hold strings for WriteGridToDocument and is never placed on
			// a form.
			DataGridView grid = new DataGridView();
			foreach (string text in header)
			{
				// Header text is used as both the column name and the visible header, and
				// WriteGridToDocument reads HeaderText back from it.
				grid.Columns.Add(text, text);
			}
			return grid;
		}

		/// <summary>
		/// Formats a table value with two decimals.
		/// </summary>
		public string FormatValue(double value)
		{
			// The "0.00" format rounds to two places and uses the current culture's decimal
			// separator, so 264 prints as "264.00", or "264,00" under a culture that uses a
			// decimal comma.
			return value.ToString("0.00");
		}

		/// <summary>
		/// Writes the grid to the document as a table: the header row, then each row of the grid
		/// (the grid's empty new-row line is left out).
		/// </summary>
		public void WriteGridToDocument(DataGridView grid, Document documentPDF)
		{
			// PdfPTable fills its cells row by row, so a width equal to the column count makes the
			// header cells fill exactly the first row.
			PdfPTable table = new PdfPTable(grid.Columns.Count);
			foreach (DataGridViewColumn column in grid.Columns)
			{
				// Header cells are added first, and that order alone is what places them at the
				// top of the table.
				table.AddCell(column.HeaderText);
			}
			foreach (DataGridViewRow row in grid.Rows)
			{
				// A grid that lets users add rows keeps a blank trailing row, and copying it would
				// add one empty PDF row.
				if (row.IsNewRow)
				{
					continue;
				}
				foreach (DataGridViewCell cell in row.Cells)
				{
					// Convert.ToString returns an empty string for a null cell value, so an empty
					// cell still takes up its slot and the rows stay aligned.
					table.AddCell(System.Convert.ToString(cell.Value));
				}
			}
			documentPDF.Add(table);
		}
    }
}
