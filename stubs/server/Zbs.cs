// Replacement of the application server's classes Core.IxvoZa.Server.ZLGL.ZBS and ZBS_Template (质保书, 低倍), on PostgreSQL.
using System;
using System.Collections;
using System.Data;
using System.Linq;
using System.Text.RegularExpressions;

namespace Core.IxvoZa.Server.ZLGL
{
    public class ZBS
    {
        public DataSet Select_Sort(string fields, string where) =>
            Db.Query("select " + fields + " from code_table" + (where == "" ? "" : " where " + where) + " order by sort_code, id_");

        public DataSet getZBSTempletInfo(string standard, string steelName, string cutState, string line) =>
            Db.Query("select tbh, description, dsource, hasce from zbs_template where line = @p3" +
                " and (@p0 = '' or standarddoc in ('', @p0)) and (@p1 = '' or steelname in ('', @p1))" +
                " and (@p2 = '' or cutstate in ('', @p2)) order by tbh", standard, steelName, cutState, line);

        public DataSet gettxtempletInfo() => Db.Query("select tbh from zbs_template where valid = '0' order by tbh");

        public DataSet getZBSRec(string filter) =>
            Db.Query("select A.zbs_bh, A.description, A.templateno, A.sendid, A.recorder, A.recordtime, A.memo, A.memoinxlscol," +
                " case A.bz when '1' then '未生效' when '2' then '已生效' else A.bz end as bz, A.isaddition, A.insteadsteelname," +
                " A.insteadstandarddoc, A.ismatchphy, A.ttype, B.standarddoc," +
                " (select string_agg(distinct c.steelname, ',') from send_batch c where c.sendid = A.sendid) as steelnamecoll," +
                " B.pactid, B.subscriber, B.consignee, B.carno from zbs A join send B on B.sendid = A.sendid " + filter +
                " order by A.zbs_bh");

        public DataSet getInvoice(string line, string begin, string end, string sendId, string pactNo, string srcFlag, bool ysZl, string where) =>
            Invoice("0", line, begin, end, sendId, pactNo, where);

        public DataSet getInvoice_FP(string line, string begin, string end, string sendId, string pactNo, string srcFlag, bool ysZl, string where) =>
            Invoice("1", line, begin, end, sendId, pactNo, where);

        DataSet Invoice(string kind, string line, string begin, string end, string sendId, string pactNo, string where)
        {
            DataSet ds = Db.Query("select sendid, sendtime, carno, orderid, pactid, subscriber, productname, consignee, deliverytime," +
                " standarddoc, cutstate, zbstemplet, visitscar, eng_pdcname, eng_consignee, attestationresult, remark, stand_id, cut_id," +
                " certificateno, gbzl, planvehicleid, null::text as jlzl from send where line = @p0 and kind = @p1" +
                " and (@p2 = '' or sendtime between nullif(@p2, '')::timestamp and nullif(@p3, '')::timestamp)" +
                " and sendid like '%' || @p4 || '%' and coalesce(pactid, '') like '%' || @p5 || '%'" +
                (string.IsNullOrEmpty(where) ? "" : " and (" + where + ")") + " order by sendtime desc",
                line, kind, begin ?? "", end ?? "", sendId ?? "", pactNo ?? "");
            string[] ids = ds.Tables[0].Rows.Cast<DataRow>().Select(r => (string)r["SENDID"]).ToArray();
            DataSet b = Db.Query("select listnumber, serialnumber, stoveno, steelname, width, length, quantity, weight, deliverystate," +
                " attestationresult, thick, sendid from send_batch where sendid = any(@p0) order by sendid, listnumber", (object)ids);
            DataTable t = b.Tables[0];
            b.Tables.Remove(t);
            ds.Tables[0].TableName = "SEND";
            t.TableName = "BATCH";
            ds.Tables.Add(t);
            ds.Relations.Add("Band 1", ds.Tables[0].Columns["SENDID"], t.Columns["SENDID"]);
            return ds;
        }

        public DataSet getNoShipInfo(string plant, string steelName) =>
            Db.Query("select b.sendid, b.listnumber, b.serialnumber, b.stoveno, b.steelname, b.thick, b.width, b.length, b.quantity," +
                " b.weight from send_batch b join send s on s.sendid = b.sendid where s.line = regexp_replace(@p0, '^4001', '')" +
                " and b.steelname = @p1 and not exists (select 1 from zbs z where z.sendid = b.sendid and z.bz in ('1', '2'))" +
                " order by b.sendid, b.listnumber", plant, steelName);

        public int UpdateGB(string weight, string carNo, string sendId) =>
            Db.Exec("update send set gbzl = nullif(@p0, '')::numeric where sendid = @p1", weight, sendId);

        public int UpdateSteel(string steelName, string batchNo) =>
            Db.Exec("update send_batch set steelname = @p0 where serialnumber = @p1", steelName, batchNo);

        public DataSet GetPactRemark(string sendId, string table)
        {
            string t = (table ?? "").ToLowerInvariant();
            if (t != "cxuser.kch_turnoffsendlist" && t != "cxuser.kcz_turnoffsendlist") throw new ArgumentException("不支持的表：" + table);
            return Db.Query("select remark, special_req from " + t + " where sendid = @p0 order by pactline", sendId);
        }

        public int reBuldZBS(string id, string sendId, string description, string templateNo, string memo, string memoCell,
            bool isAddition, string steelName, string standardDoc, string matchPhy, string ttype)
        {
            int n = Db.Exec("update zbs set sendid = @p1, description = @p2, templateno = @p3, memo = @p4, memoinxlscol = @p5," +
                " isaddition = @p6, insteadsteelname = @p7, insteadstandarddoc = @p8, ismatchphy = @p9, ttype = @p10," +
                " recordtime = now() where zbs_bh = @p0 and bz = '1'",
                id, sendId, description, templateNo, memo, memoCell, isAddition ? "1" : "0", steelName, standardDoc, matchPhy, ttype);
            return n > 0 ? Convert.ToInt32(Db.Scalar("select zbs_build(@p0)", id)) : 0;
        }

        public string addZBS(string line, string sendId, string templateNo, string description, string memo, string memoCell)
        {
            string id = (string)Db.Scalar("insert into zbs (zbs_bh, sendid, templateno, description, memo, memoinxlscol, recorder, recordtime, bz)" +
                " select k || lpad((coalesce(max(substr(zbs_bh, length(k) + 1)::int), 0) + 1)::text, 3, '0'), @p1, @p2, @p3, @p4, @p5, @p6, now(), '1'" +
                " from (select @p0 || to_char(now(), 'YYYYMMDD') as k) x left join zbs on zbs_bh like k || '___' group by k returning zbs_bh",
                line, sendId, templateNo, description, memo, memoCell, Environment.UserName);
            Db.Scalar("select zbs_build(@p0)", id);
            return id;
        }

        public int delZBS(string id) => Db.Exec("update zbs set bz = '0' where zbs_bh = @p0", id);

        public DataSet getZBS_DetailRec(string id) =>
            Db.Query("select sheetname::text as sheetname, sheetcolrow, val from zbs_detail where zbs_bh = @p0" +
                " order by zbs_detail.sheetname, sheetcolrow", id);

        public int edtZBS_Detail(string id, ArrayList sheets, ArrayList cells, ArrayList values)
        {
            Func<ArrayList, string[]> s = a => a.Cast<object>().Select(o => o?.ToString()).ToArray();
            Db.Exec("insert into zbs_detail (zbs_bh, sheetname, sheetcolrow, val) select @p0, x.sn::int, x.c, x.v" +
                " from unnest(@p1, @p2, @p3) as x(sn, c, v)" +
                " on conflict (zbs_bh, sheetname, sheetcolrow) do update set val = excluded.val", id, s(sheets), s(cells), s(values));
            return 1;
        }

        public int auditZBS(string id, string sendId, byte[] xls, byte[] htm) =>
            Db.Exec("update zbs set xlsfile = @p2, htmfile = @p3, bz = '2', audittime = now() where zbs_bh = @p0 and sendid = @p1",
                id, sendId, xls, htm);

        public DataSet GetDataSet(string sql) => Db.Query(Regex.Replace(sql, "@XGCXMES", "", RegexOptions.IgnoreCase));

        public int AddLowPower(string line, string heatNo, string testNumber, string testResult, byte[] fileBytes,
            string fileDescription, string remark, string recorder)
        {
            Db.Exec("with old as (update cxuser.lowpower_date set isvalid = '0' where pline = @p0 and heatno = @p1 and test_number = @p2" +
                " and isvalid = '1' returning picture, picture_describe, time_)" +
                " insert into cxuser.lowpower_date (pline, heatno, test_number, test_result, picture, picture_describe, remark, recoder, time_, isvalid)" +
                " select @p0, @p1, @p2, @p3, coalesce(@p4::bytea, (select picture from old order by time_ desc limit 1), ''::bytea)," +
                " coalesce(case when @p4::bytea is null then (select picture_describe from old order by time_ desc limit 1) end, @p5)," +
                " @p6, @p7, now(), '1'", line, heatNo, testNumber, testResult, fileBytes, fileDescription, remark, recorder);
            return 1;
        }
    }

    public class ZBS_Template
    {
        public byte[] getZBS_MB_FileBytes(string tbh) =>
            Db.Scalar("select xls from zbs_template where tbh = @p0", tbh) as byte[] ?? throw new ArgumentException("没有模板：" + tbh);
    }
}
