/*
 * Defines the typed table PERSON4 nested in the HRReportSet DataSet. It keeps one cached
 * DataColumn reference per person field and exposes each through a read-only property. The table
 * never creates its own columns: InitVars looks each one up by name in Columns, so the references
 * are bound only once the columns exist. That is why the serialization constructor and Clone call
 * InitVars after the base class has built the schema. Rows can be added whole or built from 51
 * positional values, then found by primary key, counted, indexed and enumerated through the base
 * row collection. Handlers for four row events are kept in private delegate fields, and each add
 * or remove takes a lock on the table.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Xml.Serialization;
namespace RALDALIN.HrCalendar
{
	public partial class HRReportSet : DataSet
	{
		[Serializable, GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0"), XmlSchemaProvider("GetTypedTableSchema")]
		public partial class PERSON4DataTable : DataTable, IEnumerable
		{
			/// <summary>
			/// Cached references to the table's columns, one per field. InitVars is the only code
			/// that assigns them, using a by-name lookup in Columns, and a field holds null
			/// whenever no column with that name existed when the lookup ran.
			/// </summary>
			private DataColumn columnLAST_NAME;

			private DataColumn columnFIRST_NAME;

			private DataColumn columnEMPLOY_ID;

			private DataColumn columnSSN;

			private DataColumn columnADDR1;

			private DataColumn columnADDR2;

			private DataColumn columnCITY;

			private DataColumn columnSTATE;

			private DataColumn columnZIP;

			private DataColumn columnHOME_PHONE;

			private DataColumn columnWORK_PHONE;

			private DataColumn columnDEPT_ID;

			private DataColumn columnPOSN_ID;

			private DataColumn columnBIRTH;

			private DataColumn columnHIRE;

			private DataColumn columnTERMINATE;

			private DataColumn columnCUSTOM_FLG;

			private DataColumn columnCUSTOM_HR;

			private DataColumn columnBRANCH_ID;

			private DataColumn columnEEORACE_ID;

			private DataColumn columnEEOSERV_ID;

			private DataColumn columnJOBSTAT_ID;

			private DataColumn columnSECUR_CLR;

			private DataColumn columnSECUR_DAT;

			private DataColumn columnMARITL_STA;

			private DataColumn columnDRIVE_LIC;

			private DataColumn columnDRIVE_ST;

			private DataColumn columnDRIVE_EXP;

			private DataColumn columnDISABLED;

			private DataColumn columnDISABILITY;

			private DataColumn columnI_9_FLAG;

			private DataColumn columnI_9_EXP;

			private DataColumn columnBENY_FLAG;

			private DataColumn columnST_EXEMPS;

			private DataColumn columnFED_EXEMPS;

			private DataColumn columnMILITARY;

			private DataColumn columnSPOUSE;

			private DataColumn columnSPOUSE_BD;

			private DataColumn columnSPOUSE_SSN;

			private DataColumn columnLAST_REVU;

			private DataColumn columnNEXT_REVU;

			private DataColumn columnEMERG_CONT;

			private DataColumn columnEMERG_ADDR;

			private DataColumn columnEMERG_PH1;

			private DataColumn columnEMERG_PH2;

			private DataColumn columnPAGER;

			private DataColumn columnCELLULAR;

			private DataColumn columnE_MAIL;

			private DataColumn columnNOTES1;

			private DataColumn columnNOTES2;

			private DataColumn columnNOTES3;

			/// <summary>
			/// Backing delegates for the four row events declared below. Each add or remove
			/// replaces the whole delegate with a newly combined or reduced one, not a modified
			/// instance.
			/// </summary>
			private HRReportSet.PERSON4RowChangeEventHandler PERSON4RowChangingEvent;

			private HRReportSet.PERSON4RowChangeEventHandler PERSON4RowChangedEvent;

			private HRReportSet.PERSON4RowChangeEventHandler PERSON4RowDeletingEvent;

			private HRReportSet.PERSON4RowChangeEventHandler PERSON4RowDeletedEvent;

			/// <summary>
			/// Each ...Column property returns the field cached by InitVars rather than looking the
			/// column up again. After columns are added or replaced, the value stays as it was
			/// until InitVars runs again.
			/// </summary>
			[DebuggerNonUserCode]
			public DataColumn LAST_NAMEColumn
			{
				get
				{
					return this.columnLAST_NAME;
				}
			}

			[DebuggerNonUserCode]
			public DataColumn FIRST_NAMEColumn
			{
				get
				{
					return this.columnFIRST_NAME;
				}
			}

			[DebuggerNonUserCode]
			public DataColumn EMPLOY_IDColumn
			{
				get
				{
					return this.columnEMPLOY_ID;
				}
			}

			[DebuggerNonUserCode]
			public DataColumn SSNColumn
			{
				get
				{
					return this.columnSSN;
				}
			}

			[DebuggerNonUserCode]
			public DataColumn ADDR1Column
			{
				get
				{
					return this.columnADDR1;
				}
			}

			[DebuggerNonUserCode]
			public DataColumn ADDR2Column
			{
				get
				{
					return this.columnADDR2;
				}
			}

			[DebuggerNonUserCode]
			public DataColumn CITYColumn
			{
				get
				{
					return this.columnCITY;
				}
			}

			[DebuggerNonUserCode]
			public DataColumn STATEColumn
			{
				get
				{
					return this.columnSTATE;
				}
			}

			[DebuggerNonUserCode]
			public DataColumn ZIPColumn
			{
				get
				{
					return this.columnZIP;
				}
			}

			[DebuggerNonUserCode]
			public DataColumn HOME_PHONEColumn
			{
				get
				{
					return this.columnHOME_PHONE;
				}
			}

			[DebuggerNonUserCode]
			public DataColumn WORK_PHONEColumn
			{
				get
				{
					return this.columnWORK_PHONE;
				}
			}

			[DebuggerNonUserCode]
			public DataColumn DEPT_IDColumn
			{
				get
				{
					return this.columnDEPT_ID;
				}
			}

			[DebuggerNonUserCode]
			public DataColumn POSN_IDColumn
			{
				get
				{
					return this.columnPOSN_ID;
				}
			}

			[DebuggerNonUserCode]
			public DataColumn BIRTHColumn
			{
				get
				{
					return this.columnBIRTH;
				}
			}

			[DebuggerNonUserCode]
			public DataColumn HIREColumn
			{
				get
				{
					return this.columnHIRE;
				}
			}

			[DebuggerNonUserCode]
			public DataColumn TERMINATEColumn
			{
				get
				{
					return this.columnTERMINATE;
				}
			}

			[DebuggerNonUserCode]
			public DataColumn CUSTOM_FLGColumn
			{
				get
				{
					return this.columnCUSTOM_FLG;
				}
			}

			[DebuggerNonUserCode]
			public DataColumn CUSTOM_HRColumn
			{
				get
				{
					return this.columnCUSTOM_HR;
				}
			}

			[DebuggerNonUserCode]
			public DataColumn BRANCH_IDColumn
			{
				get
				{
					return this.columnBRANCH_ID;
				}
			}

			[DebuggerNonUserCode]
			public DataColumn EEORACE_IDColumn
			{
				get
				{
					return this.columnEEORACE_ID;
				}
			}

			[DebuggerNonUserCode]
			public DataColumn EEOSERV_IDColumn
			{
				get
				{
					return this.columnEEOSERV_ID;
				}
			}

			[DebuggerNonUserCode]
			public DataColumn JOBSTAT_IDColumn
			{
				get
				{
					return this.columnJOBSTAT_ID;
				}
			}

			[DebuggerNonUserCode]
			public DataColumn SECUR_CLRColumn
			{
				get
				{
					return this.columnSECUR_CLR;
				}
			}

			[DebuggerNonUserCode]
			public DataColumn SECUR_DATColumn
			{
				get
				{
					return this.columnSECUR_DAT;
				}
			}

			[DebuggerNonUserCode]
			public DataColumn MARITL_STAColumn
			{
				get
				{
					return this.columnMARITL_STA;
				}
			}

			[DebuggerNonUserCode]
			public DataColumn DRIVE_LICColumn
			{
				get
				{
					return this.columnDRIVE_LIC;
				}
			}

			[DebuggerNonUserCode]
			public DataColumn DRIVE_STColumn
			{
				get
				{
					return this.columnDRIVE_ST;
				}
			}

			[DebuggerNonUserCode]
			public DataColumn DRIVE_EXPColumn
			{
				get
				{
					return this.columnDRIVE_EXP;
				}
			}

			[DebuggerNonUserCode]
			public DataColumn DISABLEDColumn
			{
				get
				{
					return this.columnDISABLED;
				}
			}

			[DebuggerNonUserCode]
			public DataColumn DISABILITYColumn
			{
				get
				{
					return this.columnDISABILITY;
				}
			}

			[DebuggerNonUserCode]
			public DataColumn I_9_FLAGColumn
			{
				get
				{
					return this.columnI_9_FLAG;
				}
			}

			[DebuggerNonUserCode]
			public DataColumn I_9_EXPColumn
			{
				get
				{
					return this.columnI_9_EXP;
				}
			}

			[DebuggerNonUserCode]
			public DataColumn BENY_FLAGColumn
			{
				get
				{
					return this.columnBENY_FLAG;
				}
			}

			[DebuggerNonUserCode]
			public DataColumn ST_EXEMPSColumn
			{
				get
				{
					return this.columnST_EXEMPS;
				}
			}

			[DebuggerNonUserCode]
			public DataColumn FED_EXEMPSColumn
			{
				get
				{
					return this.columnFED_EXEMPS;
				}
			}

			[DebuggerNonUserCode]
			public DataColumn MILITARYColumn
			{
				get
				{
					return this.columnMILITARY;
				}
			}

			[DebuggerNonUserCode]
			public DataColumn SPOUSEColumn
			{
				get
				{
					return this.columnSPOUSE;
				}
			}

			[DebuggerNonUserCode]
			public DataColumn SPOUSE_BDColumn
			{
				get
				{
					return this.columnSPOUSE_BD;
				}
			}

			[DebuggerNonUserCode]
			public DataColumn SPOUSE_SSNColumn
			{
				get
				{
					return this.columnSPOUSE_SSN;
				}
			}

			[DebuggerNonUserCode]
			public DataColumn LAST_REVUColumn
			{
				get
				{
					return this.columnLAST_REVU;
				}
			}

			[DebuggerNonUserCode]
			public DataColumn NEXT_REVUColumn
			{
				get
				{
					return this.columnNEXT_REVU;
				}
			}

			[DebuggerNonUserCode]
			public DataColumn EMERG_CONTColumn
			{
				get
				{
					return this.columnEMERG_CONT;
				}
			}

			[DebuggerNonUserCode]
			public DataColumn EMERG_ADDRColumn
			{
				get
				{
					return this.columnEMERG_ADDR;
				}
			}

			[DebuggerNonUserCode]
			public DataColumn EMERG_PH1Column
			{
				get
				{
					return this.columnEMERG_PH1;
				}
			}

			[DebuggerNonUserCode]
			public DataColumn EMERG_PH2Column
			{
				get
				{
					return this.columnEMERG_PH2;
				}
			}

			[DebuggerNonUserCode]
			public DataColumn PAGERColumn
			{
				get
				{
					return this.columnPAGER;
				}
			}

			[DebuggerNonUserCode]
			public DataColumn CELLULARColumn
			{
				get
				{
					return this.columnCELLULAR;
				}
			}

			[DebuggerNonUserCode]
			public DataColumn E_MAILColumn
			{
				get
				{
					return this.columnE_MAIL;
				}
			}

			[DebuggerNonUserCode]
			public DataColumn NOTES1Column
			{
				get
				{
					return this.columnNOTES1;
				}
			}

			[DebuggerNonUserCode]
			public DataColumn NOTES2Column
			{
				get
				{
					return this.columnNOTES2;
				}
			}

			[DebuggerNonUserCode]
			public DataColumn NOTES3Column
			{
				get
				{
					return this.columnNOTES3;
				}
			}

			/// <summary>
			/// Browsable(false) hides this from designer property grids. The value is Rows.Count,
			/// so rows marked Deleted but not yet accepted are still counted.
			/// </summary>
			[Browsable(false), DebuggerNonUserCode]
			public int Count
			{
				get
				{
					return base.Rows.Count;
				}
			}

			/// <summary>
			/// The cast assumes every row in Rows is a PERSON4Row. An index outside 0 to Count-1
			/// throws IndexOutOfRangeException: with 3 rows, index 3 throws.
			/// </summary>
			[DebuggerNonUserCode]
			public HRReportSet.PERSON4Row this[int index]
			{
				get
				{
					return (HRReportSet.PERSON4Row)base.Rows[index];
				}
			}

			public event HRReportSet.PERSON4RowChangeEventHandler PERSON4RowChanging
			{
				// Synchronized locks the table instance during add and remove. Without it, two
				// concurrent subscriptions could each read the old delegate, combine, and write
				// back, losing one handler.
				[MethodImpl(MethodImplOptions.Synchronized)]
				add
				{
					this.PERSON4RowChangingEvent = (HRReportSet.PERSON4RowChangeEventHandler)Delegate.Combine(this.PERSON4RowChangingEvent, value);
				}
				[MethodImpl(MethodImplOptions.Synchronized)]
				remove
				{
					this.PERSON4RowChangingEvent = (HRReportSet.PERSON4RowChangeEventHandler)Delegate.Remove(this.PERSON4RowChangingEvent, value);
				}
			}

			public event HRReportSet.PERSON4RowChangeEventHandler PERSON4RowChanged
			{
				[MethodImpl(MethodImplOptions.Synchronized)]
				add
				{
					this.PERSON4RowChangedEvent = (HRReportSet.PERSON4RowChangeEventHandler)Delegate.Combine(this.PERSON4RowChangedEvent, value);
				}
				[MethodImpl(MethodImplOptions.Synchronized)]
				remove
				{
					this.PERSON4RowChangedEvent = (HRReportSet.PERSON4RowChangeEventHandler)Delegate.Remove(this.PERSON4RowChangedEvent, value);
				}
			}

			public event HRReportSet.PERSON4RowChangeEventHandler PERSON4RowDeleting
			{
				[MethodImpl(MethodImplOptions.Synchronized)]
				add
				{
					this.PERSON4RowDeletingEvent = (HRReportSet.PERSON4RowChangeEventHandler)Delegate.Combine(this.PERSON4RowDeletingEvent, value);
				}
				[MethodImpl(MethodImplOptions.Synchronized)]
				remove
				{
					this.PERSON4RowDeletingEvent = (HRReportSet.PERSON4RowChangeEventHandler)Delegate.Remove(this.PERSON4RowDeletingEvent, value);
				}
			}

			public event HRReportSet.PERSON4RowChangeEventHandler PERSON4RowDeleted
			{
				[MethodImpl(MethodImplOptions.Synchronized)]
				add
				{
					this.PERSON4RowDeletedEvent = (HRReportSet.PERSON4RowChangeEventHandler)Delegate.Combine(this.PERSON4RowDeletedEvent, value);
				}
				[MethodImpl(MethodImplOptions.Synchronized)]
				remove
				{
					this.PERSON4RowDeletedEvent = (HRReportSet.PERSON4RowChangeEventHandler)Delegate.Remove(this.PERSON4RowDeletedEvent, value);
				}
			}

			[DebuggerNonUserCode]
			public PERSON4DataTable()
			{
				// BeginInit and EndInit bracket InitClass so the setup inside is treated as one
				// initialization. The new table has no columns yet at this point, so every column
				// field InitClass binds comes out null.
				this.TableName = "PERSON4";
				this.BeginInit();
				this.InitClass();
				this.EndInit();
			}

			[DebuggerNonUserCode]
			internal PERSON4DataTable(DataTable table)
			{
				// Copies table-level settings from another table, but neither its columns nor its
				// rows. The source must belong to a DataSet, because its DataSet property is
				// dereferenced in the comparisons below.
				this.TableName = table.TableName;
				// CaseSensitive is set explicitly only when the source differs from its DataSet.
				// Otherwise it is left unset, so this table follows the setting of whatever
				// DataSet it joins.
				if (table.CaseSensitive != table.DataSet.CaseSensitive)
				{
					base.CaseSensitive = table.CaseSensitive;
				}
				// Locales are compared by their string form, such as "en-US" against "fr-FR". The
				// locale is copied only when the source table overrode its DataSet's culture.
				if (table.Locale.ToString() != table.DataSet.Locale.ToString())
				{
					base.Locale = table.Locale;
				}
				if (table.Namespace != table.DataSet.Namespace)
				{
					this.Namespace = table.Namespace;
				}
				// Prefix and MinimumCapacity are copied unconditionally. InitVars is not called
				// here, so the column fields stay null until it runs after columns are added.
				this.Prefix = table.Prefix;
				this.MinimumCapacity = table.MinimumCapacity;
			}

			[DebuggerNonUserCode]
			protected PERSON4DataTable(SerializationInfo info, StreamingContext context) : base(info, context)
			{
				// The base constructor rebuilds the schema from the serialized data, so the
				// columns exist by now. InitVars can then bind every field to its restored column.
				this.InitVars();
			}

			[DebuggerNonUserCode]
			public void AddPERSON4Row(HRReportSet.PERSON4Row row)
			{
				// The row goes straight into Rows. Adding a row that already belongs to this or
				// another table throws ArgumentException, and a duplicate key value throws
				// ConstraintException.
				this.Rows.Add(row);
			}

			[DebuggerNonUserCode]
			public HRReportSet.PERSON4Row AddPERSON4Row(string LAST_NAME, string FIRST_NAME, string EMPLOY_ID, string SSN, string ADDR1, string ADDR2, string CITY, string STATE, string ZIP, string HOME_PHONE, string WORK_PHONE, decimal DEPT_ID, decimal POSN_ID, DateTime BIRTH, DateTime HIRE, DateTime TERMINATE, bool CUSTOM_FLG, decimal CUSTOM_HR, decimal BRANCH_ID, decimal EEORACE_ID, decimal EEOSERV_ID, decimal JOBSTAT_ID, bool SECUR_CLR, DateTime SECUR_DAT, string MARITL_STA, string DRIVE_LIC, string DRIVE_ST, DateTime DRIVE_EXP, bool DISABLED, string DISABILITY, bool I_9_FLAG, DateTime I_9_EXP, bool BENY_FLAG, decimal ST_EXEMPS, decimal FED_EXEMPS, string MILITARY, string SPOUSE, DateTime SPOUSE_BD, string SPOUSE_SSN, DateTime LAST_REVU, DateTime NEXT_REVU, string EMERG_CONT, string EMERG_ADDR, string EMERG_PH1, string EMERG_PH2, string PAGER, string CELLULAR, string E_MAIL, string NOTES1, string NOTES2, string NOTES3)
			{
				// NewRow gives a detached row holding each column's default. The cast depends on
				// the table's row factory producing PERSON4Row objects.
				HRReportSet.PERSON4Row rowPERSON4Row = (HRReportSet.PERSON4Row)this.NewRow();
				// ItemArray assigns by position, so the first value goes to the first column in
				// Columns, the second to the second, and so on. The order of the columns must
				// match this parameter order. More values than columns throws ArgumentException,
				// fewer leaves the trailing columns at their defaults, and a value that cannot
				// convert to its column's type throws. Because the bool, decimal and DateTime
				// parameters are value types, this overload cannot leave such a field, such as
				// TERMINATE, null.
				rowPERSON4Row.ItemArray = new object[]
				{
					LAST_NAME,
					FIRST_NAME,
					EMPLOY_ID,
					SSN,
					ADDR1,
					ADDR2,
					CITY,
					STATE,
					ZIP,
					HOME_PHONE,
					WORK_PHONE,
					DEPT_ID,
					POSN_ID,
					BIRTH,
					HIRE,
					TERMINATE,
					CUSTOM_FLG,
					CUSTOM_HR,
					BRANCH_ID,
					EEORACE_ID,
					EEOSERV_ID,
					JOBSTAT_ID,
					SECUR_CLR,
					SECUR_DAT,
					MARITL_STA,
					DRIVE_LIC,
					DRIVE_ST,
					DRIVE_EXP,
					DISABLED,
					DISABILITY,
					I_9_FLAG,
					I_9_EXP,
					BENY_FLAG,
					ST_EXEMPS,
					FED_EXEMPS,
					MILITARY,
					SPOUSE,
					SPOUSE_BD,
					SPOUSE_SSN,
					LAST_REVU,
					NEXT_REVU,
					EMERG_CONT,
					EMERG_ADDR,
					EMERG_PH1,
					EMERG_PH2,
					PAGER,
					CELLULAR,
					E_MAIL,
					NOTES1,
					NOTES2,
					NOTES3
				};
				// The row is added only after all its values are set. Constraint checks and the
				// row-added notifications then see the complete record at once.
				this.Rows.Add(rowPERSON4Row);
				return rowPERSON4Row;
			}

			[DebuggerNonUserCode]
			public HRReportSet.PERSON4Row FindBySSN(string SSN)
			{
				// Find matches the one-element array against the table's PrimaryKey, whatever
				// column that is, so it works only with a single-column key. It returns null when
				// no row matches and throws MissingPrimaryKeyException if no key is set.
				return (HRReportSet.PERSON4Row)this.Rows.Find(new object[]
				{
					SSN
				});
			}

			[DebuggerNonUserCode]
			public virtual IEnumerator GetEnumerator()
			{
				// Returns the enumerator of the base row collection, which lets foreach run over
				// the table. The items come back typed as object and need a cast to PERSON4Row.
				return this.Rows.GetEnumerator();
			}

			[DebuggerNonUserCode]
			public override DataTable Clone()
			{
				// base.Clone calls CreateInstance and then copies the schema, without rows, into
				// the new table. InitVars then binds the clone's fields to its own copied columns,
				// not to this table's.
				HRReportSet.PERSON4DataTable cln = (HRReportSet.PERSON4DataTable)base.Clone();
				cln.InitVars();
				return cln;
			}

			[DebuggerNonUserCode]
			protected override DataTable CreateInstance()
			{
				// The base class calls this when it needs a blank table of the same type, as in
				// Clone. It therefore returns the typed table rather than a plain DataTable.
				return new HRReportSet.PERSON4DataTable();
			}

			[DebuggerNonUserCode]
			internal void InitVars()
			{
				// Each lookup is by name, so column order does not matter here, unlike in the
				// positional AddPERSON4Row overload. A name not present in Columns yields null for
				// its field.
				this.columnLAST_NAME = base.Columns["LAST_NAME"];
				this.columnFIRST_NAME = base.Columns["FIRST_NAME"];
				this.columnEMPLOY_ID = base.Columns["EMPLOY_ID"];
				this.columnSSN = base.Columns["SSN"];
				this.columnADDR1 = base.Columns["ADDR1"];
				this.columnADDR2 = base.Columns["ADDR2"];
				this.columnCITY = base.Columns["CITY"];
				this.columnSTATE = base.Columns["STATE"];
				this.columnZIP = base.Columns["ZIP"];
				this.columnHOME_PHONE = base.Columns["HOME_PHONE"];
				this.columnWORK_PHONE = base.Columns["WORK_PHONE"];
				this.columnDEPT_ID = base.Columns["DEPT_ID"];
				this.columnPOSN_ID = base.Columns["POSN_ID"];
				this.columnBIRTH = base.Columns["BIRTH"];
				this.columnHIRE = base.Columns["HIRE"];
				this.columnTERMINATE = base.Columns["TERMINATE"];
				this.columnCUSTOM_FLG = base.Columns["CUSTOM_FLG"];
				this.columnCUSTOM_HR = base.Columns["CUSTOM_HR"];
				this.columnBRANCH_ID = base.Columns["BRANCH_ID"];
				this.columnEEORACE_ID = base.Columns["EEORACE_ID"];
				this.columnEEOSERV_ID = base.Columns["EEOSERV_ID"];
				this.columnJOBSTAT_ID = base.Columns["JOBSTAT_ID"];
				this.columnSECUR_CLR = base.Columns["SECUR_CLR"];
				this.columnSECUR_DAT = base.Columns["SECUR_DAT"];
				this.columnMARITL_STA = base.Columns["MARITL_STA"];
				this.columnDRIVE_LIC = base.Columns["DRIVE_LIC"];
				this.columnDRIVE_ST = base.Columns["DRIVE_ST"];
				this.columnDRIVE_EXP = base.Columns["DRIVE_EXP"];
				this.columnDISABLED = base.Columns["DISABLED"];
				this.columnDISABILITY = base.Columns["DISABILITY"];
				this.columnI_9_FLAG = base.Columns["I_9_FLAG"];
				this.columnI_9_EXP = base.Columns["I_9_EXP"];
				this.columnBENY_FLAG = base.Columns["BENY_FLAG"];
				this.columnST_EXEMPS = base.Columns["ST_EXEMPS"];
				this.columnFED_EXEMPS = base.Columns["FED_EXEMPS"];
				this.columnMILITARY = base.Columns["MILITARY"];
				this.columnSPOUSE = base.Columns["SPOUSE"];
				this.columnSPOUSE_BD = base.Columns["SPOUSE_BD"];
				this.columnSPOUSE_SSN = base.Columns["SPOUSE_SSN"];
				this.columnLAST_REVU = base.Columns["LAST_REVU"];
				this.columnNEXT_REVU = base.Columns["NEXT_REVU"];
				this.columnEMERG_CONT = base.Columns["EMERG_CONT"];
				this.columnEMERG_ADDR = base.Columns["EMERG_ADDR"];
				this.columnEMERG_PH1 = base.Columns["EMERG_PH1"];
				this.columnEMERG_PH2 = base.Columns["EMERG_PH2"];
				this.columnPAGER = base.Columns["PAGER"];
				this.columnCELLULAR = base.Columns["CELLULAR"];
				this.columnE_MAIL = base.Columns["E_MAIL"];
				this.columnNOTES1 = base.Columns["NOTES1"];
				this.columnNOTES2 = base.Columns["NOTES2"];
				this.columnNOTES3 = base.Columns["NOTES3"];
			}

			/// <summary>
			/// Called from the parameterless constructor while Columns is still empty, so nothing
			/// it binds refers to a real column yet.
			/// </summary>
			[DebuggerNonUserCode]
			private void InitClass()
			{
				// The columns come from the data the table is filled with; InitVars binds them.
				this.InitVars();
			}
		}

		/// <summary>
		/// Handlers receive the base DataRowChangeEventArgs, so e.Row must be cast to PERSON4Row to
		/// reach the typed row.
		/// </summary>
		public delegate void PERSON4RowChangeEventHandler(object sender, DataRowChangeEventArgs e);
	}
}
