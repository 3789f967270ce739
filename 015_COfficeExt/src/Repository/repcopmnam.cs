/*
 * Reads and writes per-client tax records: demand entries, login and password lists, document
 * download lists and return filing status. Each method opens its own connection from conn, on the
 * co or compudata database with year 0, and either runs one command or fills a DataTable named
 * record. Nothing is shared between calls except the base class's codeno and Assyear, which
 * InsertDemand reads. Most list queries keep only current client rows (empty changedt) whose code
 * does not start with ZZXX.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace COfficeExt.Repository
{
    public class repcopmnam : Common
    {
        /// <summary>
        /// Same pattern as the audit insert: codeno and Assyear come from the base class, every
        /// other value is sent as a string for usp_tax_Demand to convert, and a null argument
        /// leaves its parameter unsupplied.
        /// </summary>
        public void InsertDemand(string RefId, string Outstanding, string Interest, string SectionCode, string Status, string Notice)
        {
            using (SqlConnection con = new SqlConnection(Common.conn(Handler.en_Soft.compudata, 0)))
            {
                con.Open();
                SqlCommand cmd = new SqlCommand("usp_tax_Demand", con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Qrytyp", "insert");
                cmd.Parameters.AddWithValue("@Codeno", codeno);
                cmd.Parameters.AddWithValue("@AssYear", Assyear);
                cmd.Parameters.AddWithValue("@RefId", RefId);
                cmd.Parameters.AddWithValue("@Outstanding", Outstanding);
                cmd.Parameters.AddWithValue("@Interest", Interest);
                cmd.Parameters.AddWithValue("@SectionCode", SectionCode);
                cmd.Parameters.AddWithValue("@Status", Status);
                cmd.Parameters.AddWithValue("@Notice", Notice);
                cmd.ExecuteNonQuery();
                con.Close();
            }
        }
        /// <summary>
        /// Each eligible client appears once per demand row of the year, ordered by pk_Id. A client
        /// with no demand appears once with null demand fields, and Outstanding and Interest are 0.
        /// Eligible means tax = 1, not deactivated, and a non-empty password in tbl_tax_Nt, which
        /// makes that left join act as an inner one. DocPass is lower(paccno) followed by dobdod as
        /// ddmmyyyy, and is null when dobdod is null. V is 'View' only when a notice is stored.
        /// </summary>
        protected DataTable GetAllPartyDemand(string _Year)
        {
            DataTable dt = new DataTable("record");
            using (SqlConnection _conx = new SqlConnection(conn(Handler.en_Soft.compudata, 0)))
            {
                _conx.Open();
                // Before reading, the batch deletes rows across all years: a row with Status 'No
                // record found' goes when the same client and year also has a row with a
                // non-empty, different RefId. For example, rows ('', No record found) and ('R1',
                // Open) for one client-year leave only the R1 row. The year filter applies only
                // afterwards, when that year's rows are copied to a temp table that lasts for this
                // batch.
                SqlCommand cmd = new SqlCommand(@"
                Delete t1 From tbl_tax_Demand t1 Left Join tbl_tax_Demand t2 On 
                t1.codeno=t2.codeno And t1.AssYear=t2.AssYear And IsNull(t2.RefId,'') != '' And IsNull(t1.RefId,'') != IsNull(t2.RefId,'')
                Where t1.[Status]='No record found' And t2.pk_Id Is Not Null;

                SELECT * INTO #taxDemand FROM tbl_tax_Demand WHERE AssYear=@AssYear
                SELECT  CONVERT(BIT,0) AS tick,ROW_NUMBER() OVER(ORDER BY x.codeno,y.pk_Id) AS srno,x.*
                        ,y.RefId, y.SectionCode, y.Status, y.Notice, Case When IsDate(y.LastStatusDate)=1 Then Convert(Varchar(10), y.LastStatusDate, 103) + ' ' + Convert(Varchar(10), y.LastStatusDate, 108) Else Null End [LastStatusDate]
			        , isnull(Outstanding,0) AS Outstanding
			        , isnull(Interest,0) AS Interest
			        , case when ISNULL(y.Notice,'') = '' then '' else 'View' end AS [V] 
                    FROM 
	                (SELECT a.codeno, a.name,a.paccno  , groupnam
                            , LOWER(a.paccno + REPLACE(CONVERT(VARCHAR,b.dobdod,103),'/','')) AS DocPass                                          
	                    FROM CalriMex.[dbo].[pmnam] a	
                            left join 
							calrimex..groupnam g on a.grpno = g.GRPNO 
							left join 
                        compudata.dbo.tbl_tax_Nt b ON b.codeno=a.codeno AND isnull(a.changedt,'')=''
	                    where ISNULL(b.belvanex,'') <>'' and a.codeno not like 'ZZXX%' --and ISNULL(b.userId,'') <> ''
	                    And isnull(a.[tax],0) = 1 And isnull(a.[deactive],0) = 0
		            ) AS x
					Left Join
					#taxDemand AS y ON ISNULL(y.codeno,'') = ISNULL(x.codeno,'') 					
                    order by x.codeno,y.pk_Id", _conx);

                cmd.Parameters.AddWithValue("@AssYear", _Year);

                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(dt);
            }

            return dt;
        }
        /// <summary>
        /// Returns every stored demand row of one client across all years, unordered and without
        /// the deletion done by GetAllPartyDemand.
        /// </summary>
        protected DataTable GetPartywiseDemand(string _codeno)
        {
            DataTable dt = new DataTable("record");
            using (SqlConnection _conx = new SqlConnection(conn(Handler.en_Soft.compudata, 0)))
            {
                _conx.Open();
                SqlCommand cmd = new SqlCommand("Select * from tbl_tax_Demand where codeno=@codeno", _conx);
                cmd.Parameters.AddWithValue("@codeno", _codeno);

                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(dt);
            }

            return dt;
        }

        /// <summary>
        /// Lists clients that have a user id and password, and works out fPass from the setup row
        /// with userid -1. 'Formula' passes paccno, name and the day, month and year cut from dt to
        /// a database function. 'Fixed' returns the setup's stored password. Anything else,
        /// including a missing setup row, gives an empty string.
        /// </summary>
        protected DataTable GetAllPartyChangePassword()
        {
            DataTable dt = new DataTable("record");
            using (SqlConnection _conx = new SqlConnection(conn(Handler.en_Soft.co, 0)))
            {
                _conx.Open();
                // dt is dobdod, else birth, else the fixed fallback in the CASE, always as
                // dd/mm/yyyy text, so SUBSTRING at 1, 4 and 7 yields day, month and year for the
                // formula.
                String qry = @"DECLARE @passwordType VARCHAR(50),@Belvanex VARCHAR(50) 
                                select @passwordType = passwordType,@Belvanex = ISNULL(Belvanex,'') from Calrimex.dbo.Tbl_co_tax_setup where userid=-1
                                SELECT *, @passwordType AS passwordType
		                                ,CASE WHEN @passwordType = 'Formula' THEN dbo.fun_co_Tax_Efile_PassFormula(paccno,name, SUBSTRING(dt,1,2), SUBSTRING(dt,4,2), SUBSTRING(dt,7,4))
			                                  WHEN @passwordType = 'Fixed' THEN  @Belvanex
			                                ELSE '' END  fPass FROM 
	                                (select ROW_NUMBER() OVER(ORDER BY a.codeno) AS sr,a.codeno, a.name,a.paccno
                                            , b.userId
		                                ,b.dobdod
                                            , b.belvanex
		                                ,CASE WHEN isnull(b.dobdod,'') <>'' THEN  convert(varchar,b.dobdod,103)
				                                WHEN isnull(a.birth,'') <>'' THEN  convert(varchar,a.birth,103)			
				                                else '01/01/0001' END AS dt 			
		                                , '' AS newpwd
	                                    FROM [dbo].[pmnam] a	
                                            left join 
                                        compudata.dbo.tbl_tax_Nt b ON b.codeno=a.codeno AND isnull(a.changedt,'')=''
	                                    where ISNULL(a.tax,0) = 1 and ISNULL(b.belvanex,'') <>'' and ISNULL(b.userId,'') <> '' and a.codeno not like 'ZZXX%'
		                                ) AS z
                                    order by codeno";
                // Without permission 11/1, passwords are masked in the SQL itself, so real values
                // never reach the DataTable. The Replace calls depend on the exact text ", b.belvanex"
                // and "'' AS newpwd" in the query, and the case of that text must match.
                if (!CalriMex.UserPermission.GetSw(11, 1)) 
                {
                    qry = qry.Replace(", b.belvanex", ", '********' as belvanex");
                    qry = qry.Replace("'' AS newpwd", "'********' as newpwd");
                }

                SqlCommand cmd = new SqlCommand(qry, _conx);

                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(dt);
            }

            return dt;
        }
        /// <summary>
        /// The first four characters of assyear pick the year's database name for SoftId 1, so
        /// assyear must have at least four characters or Substring throws. ExecuteScalar's null on
        /// no match becomes an empty string.
        /// </summary>
        protected DataTable Get26ASDownloadList(string assyear)
        {
            DataTable dt = new DataTable("record");
            using (SqlConnection _conx = new SqlConnection(conn(Handler.en_Soft.co, 0)))
            {
                _conx.Open();

                SqlCommand dbCmd = new SqlCommand("Select [DataBaseNm] From dbo.tbl_co_AppDatabases Where SoftId=1 And [Year]=@Year", _conx);
                dbCmd.Parameters.AddWithValue("@Year", assyear.Substring(0, 4));
                String _da = dbCmd.ExecuteScalar()?.ToString() ?? "";

                // The looked-up name is spliced into the text as a database prefix, and the inner
                // join to its tblDU keeps only clients listed there. ti adds the year's document 5
                // file name and its entry time as dd/mm/yyyy hh:mi:ss, which is null when no file
                // is stored.
                String qry = $@"Select Row_Number() Over(Order By pm.codeno) As sr, pm.codeno, pm.name, pm.paccno, nt.userId, nt.belvanex, 
                    Case When nt.dobdod Is Null Then Null Else Convert(Varchar(10),nt.dobdod,103) End As dobdod, ti.taxfile, ti.assyear,
	                Case When ti.entrydate Is Not Null Then Convert(Varchar(10), ti.entrydate, 103) + ' ' + Convert(Varchar(10), ti.entrydate, 108) Else Null End entrydate
                From [dbo].[pmnam] pm 
                    Join {_da}.dbo.tblDU du On du.ClientId=pm.codeno
                        left join CompuData.dbo.tbl_tax_Nt nt On nt.codeno=pm.codeno
                    left join ( Select codeno, filenm as taxfile, entrydate, assyear From CompuDms.dbo.tbl_dms_SoftwareDocs Where softwareid='TAX' and documentid=5 and assyear=@AssYear ) ti On ti.Codeno = pm.codeno
                Where pm.tax=1 and ISNULL(pm.paccno,'') <> '' and pm.codeno not like 'ZZXX%' AND IsNull(pm.changedt,'') = '' And du.ClientId Is Not Null
                Order By pm.codeno"; 

                SqlCommand cmd = new SqlCommand(qry, _conx);
                // The full assyear string, not its four-character prefix, filters the document
                // table.
                cmd.Parameters.AddWithValue("@AssYear", assyear);

                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(dt);

                _conx.Close();
            }

            return dt;
        }
        protected DataTable GetAISTISDownloadList(string assyear)
        {
            DataTable dt = new DataTable("record");
            using (SqlConnection _conx = new SqlConnection(conn(Handler.en_Soft.co, 0)))
            {
                _conx.Open();

                // tisfile and aisfile come from documents 10 and 11 for the year, so a client with
                // several matching files appears once per combination. ispwd is NOT when belvanex
                // is null, empty or equal to the literal in the CASE, and YES otherwise. Unlike
                // the other lists, clients without a password row are kept.
                String qry = @"select ROW_NUMBER() OVER(ORDER BY a.codeno) AS sr,a.codeno, a.name,a.paccno
                                            , b.userId
			                                ,b.dobdod
                                            , lower(a.paccno + REPLACE(CONVERT(VARCHAR,b.dobdod,103),'/','')) AS docpass			
			                                 , tisfile, aisfile, groupnam, case when isnull(nullif(belvanex,''),'PWDNAAAAA__')='PWDNAAAAA__' then 'NOT' else 'YES' end as ispwd
	                                    FROM [dbo].[pmnam] a	
                                            left join 
                                        compudata.dbo.tbl_tax_Nt b ON b.codeno=a.codeno
										left join 
										[groupnam] g
										on g.grpno = a.grpno
										left join 
										(select codeno cd, filenm as tisfile from compudms..tbl_dms_softwaredocs where softwareid='TAX' and documentid=10 and assyear=@AssYear) ti
										on ti.cd = a.codeno
										left join 
										(select codeno cd, filenm as aisfile from compudms..tbl_dms_softwaredocs where softwareid='TAX' and documentid=11 and assyear=@AssYear) ai
										on ai.cd = a.codeno
	                                    where tax=1 and ISNULL(a.paccno,'') <> '' and a.codeno not like 'ZZXX%' AND (a.changedt IS NULL or a.changedt='')
                                    order by codeno";

                SqlCommand cmd = new SqlCommand(qry, _conx);
                cmd.Parameters.AddWithValue("@AssYear", assyear);

                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(dt);
            }

            return dt;
        }
        /// <summary>
        /// Lists current tax clients that have a stored password and a paccno, each joined to its
        /// highest-numbered return of the year for software 1 with ReturnType 0 or null.
        /// autoReturnID is 0 and SNo is empty when there is no such return, and DOB falls back from
        /// dobdod to birth. Fill opens and closes the connection here.
        /// </summary>
        protected DataTable GetAllPartyReturnStatus(string _Year)
        {
            DataTable dt = new DataTable("record");
            using (SqlConnection _conx = new SqlConnection(conn(Handler.en_Soft.co, 0)))
            {
                SqlCommand cmd = new SqlCommand(@"SELECT CONVERT(BIT,0) AS tick,ISNULL(autoReturnID,0) AS autoReturnID, a.codeno,rt.Yr, ROW_NUMBER() OVER(ORDER BY a.codeno) AS srno, 
			                        a.name,a.paccno, isnull(cr.dobdod ,a.birth) DOB,  
			                        FilingDate , isnull(SNo,'') AS SNo, belvanex as passwd,InValidloginRemark,returnstatus,gp.GROUPNAM,CONVERT(VARCHAR,returnstatusdt,103) AS rtdt 
			                        ,rt.RetType,rt.FilledUnderSection,rt.ModeOfFiling
		                        FROM compudata..tbl_tax_Nt as cr
		                            left join 
		                        pmnam a ON cr.codeno=a.codeno AND ISNULL(a.changedt,'') = ''
		                           lEFT JOIN 
		                        (
			                        SELECT ROW_NUMBER() over(PARTITION BY codeno ORDER BY ReturnNo DESC) AS RN,* FROM tblreturnfilingmaster 
				                        WHERE softwareid=1 and Yr=@Year AND ISNULL(ReturnType,0) =0			 
		                        ) rt ON cr.codeno=rt.codeno AND RN=1
		                            left join 
		                        dbo.groupnam  gp on a.grpno=gp.GRPNO
		                    where ISNULL(a.tax,0) = 1 and ISNULL(cr.belvanex,'') <>'' AND ISNULL(a.paccno,'')<>'' AND  a.codeno not like 'ZZXX%'
                                ORDER by a.codeno", _conx);
                cmd.Parameters.AddWithValue("@Year", _Year);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(dt);
            }

            return dt;
        }

        /// <summary>
        /// Sets status and status date on the return rows matching client, SNo, year and software
        /// 1. returnstatusdt must be day/month/year text for CONVERT style 103. If no row matches,
        /// nothing changes and no error is raised.
        /// </summary>
        protected void UpdatePartyReturnStatus(string _codeno, string returnstatus, string returnstatusdt, string SNo, string _Year)
        {
            using (SqlConnection _conx = new SqlConnection(conn(Handler.en_Soft.co, 0)))
            {
                _conx.Open();
                SqlCommand cmd = new SqlCommand(@"UPDATE tblreturnfilingmaster SET returnstatus=@returnstatus ,returnstatusdt=CONVERT(DATETIME,@returnstatusdt,103) 
		                            WHERE codeno=@codeno AND SNo =@SNo and softwareid=1 and Yr=@Year", _conx);

                cmd.Parameters.AddWithValue("@codeno", _codeno);
                cmd.Parameters.AddWithValue("@returnstatus", returnstatus);
                cmd.Parameters.AddWithValue("@returnstatusdt", returnstatusdt);
                cmd.Parameters.AddWithValue("@SNo", SNo);
                cmd.Parameters.AddWithValue("@Year", _Year);
                cmd.ExecuteNonQuery();
            }
        }
    }
}
