-- Replacement of the application server's database (PostgreSQL): tables, the Oracle-style to_date and the certificate cell builder.
drop owned by current_user;
create schema cxuser;

-- Oracle's to_date gives a date with time; pg_catalog's drops the time (search_path puts public first).
create function public.to_date(text, text) returns timestamp language sql stable
as $$ select to_timestamp($1, $2)::timestamp $$;

create table code_table (id_ text primary key, name_ text, sort_code text);

create table zbs_template (
  tbh text primary key, description text, dsource text, hasce text default '0', line text,
  standarddoc text default '', steelname text default '', cutstate text default '',
  valid text default '1', lines int not null, xls bytea);

-- Cell map: kind H = header field on each page, L = batch field, cell = its first line; layout 2 = even sheet of a HASCE page.
create table zbs_tpl_map (tbh text references zbs_template, layout int, kind text, field text, cell text);

create table send (
  sendid text primary key, line text, kind text default '0', sendtime timestamp, carno text, orderid text,
  pactid text, subscriber text, productname text, consignee text, deliverytime timestamp, standarddoc text,
  cutstate text, zbstemplet text, visitscar text, eng_pdcname text, eng_consignee text, attestationresult text,
  remark text, stand_id text, cut_id text, certificateno text, gbzl numeric(10,3), planvehicleid text);

create table send_batch (
  serialnumber text primary key, sendid text references send, listnumber text, stoveno text, steelname text,
  thick numeric(8,2), width numeric(8,2), length numeric(8,2), quantity int, weight numeric(10,3),
  deliverystate text, attestationresult text, c numeric(5,3), si numeric(5,3), mn numeric(5,3), p numeric(5,3), s numeric(5,3));

create table zbs (
  zbs_bh text primary key, description text, templateno text references zbs_template, sendid text references send,
  recorder text, recordtime timestamp, memo text, memoinxlscol text, bz text default '1', isaddition text default '0',
  insteadsteelname text default '', insteadstandarddoc text default '', ismatchphy text default '', ttype text default '',
  xlsfile bytea, htmfile bytea, audittime timestamp);

create table zbs_detail (zbs_bh text references zbs, sheetname int, sheetcolrow text, val text, primary key (zbs_bh, sheetname, sheetcolrow));

create table weight_rec (planvehicleid text primary key, netweight numeric(10,3), weightime timestamp);

create table cxuser.kch_turnoffsendlist (sendid text, pactline int, remark text, special_req text);
create table cxuser.kcz_turnoffsendlist (like cxuser.kch_turnoffsendlist);

create table cxuser.lowpower_date (
  pline text, heatno text, test_number text, test_result text, picture bytea default '', picture_describe text,
  remark text, recoder text, time_ timestamp, isvalid text default '1');

-- (Re)generates a certificate's cells from its template's cell map, its shipment and its batches.
create function zbs_build(p_id text) returns int language plpgsql as $$
declare
  c zbs; t zbs_template; sh send; per int; pages int; hdr jsonb;
begin
  select * into c from zbs where zbs_bh = p_id;
  select * into t from zbs_template where tbh = c.templateno;
  select * into sh from send where sendid = c.sendid;
  delete from zbs_detail where zbs_bh = p_id;
  per := case when t.hasce = '1' then 2 else 1 end;
  select greatest(1, ceil(count(*)::numeric / t.lines)) into pages from send_batch where sendid = c.sendid;
  hdr := to_jsonb(sh) || jsonb_build_object('zbs_bh', p_id, 'sendtime', to_char(sh.sendtime, 'YYYY-MM-DD'),
    'standarddoc', coalesce(nullif(c.insteadstandarddoc, ''), sh.standarddoc),
    'steelname', coalesce(nullif(c.insteadsteelname, ''),
      (select string_agg(distinct steelname, ',') from send_batch where sendid = c.sendid)));
  insert into zbs_detail (zbs_bh, sheetname, sheetcolrow, val)
  select p_id, g.p * per + m.layout, m.cell,
         case m.field when 'PAGE' then (g.p + 1) || '/' || pages else hdr ->> lower(m.field) end
  from generate_series(0, pages - 1) g(p) join zbs_tpl_map m on m.tbh = t.tbh and m.kind = 'H' and m.layout <= per
  union all
  select p_id, r.k / t.lines * per + m.layout,
         substring(m.cell from '^[A-Z]+') || (substring(m.cell from '[0-9]+$')::int + r.k % t.lines), r.j ->> lower(m.field)
  from (select row_number() over (order by listnumber, serialnumber) - 1 k,
               to_jsonb(b) || jsonb_build_object('steelname', coalesce(nullif(c.insteadsteelname, ''), b.steelname)) j
        from send_batch b where b.sendid = c.sendid) r
  join zbs_tpl_map m on m.tbh = t.tbh and m.kind = 'L' and m.layout <= per;
  if coalesce(c.memo, '') <> '' and coalesce(c.memoinxlscol, '') <> '' then
    insert into zbs_detail values (p_id, 1, c.memoinxlscol, c.memo)
    on conflict (zbs_bh, sheetname, sheetcolrow) do update set val = excluded.val;
  end if;
  delete from zbs_detail where zbs_bh = p_id and val is null;
  return 1;
end $$;
