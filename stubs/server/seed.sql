-- Seed of the application server replacement: dates relative to now(); psql variables plain / hasce hold the two templates (base64).
insert into code_table values
  ('401101', '热轧态', '4011'), ('401102', '正火', '4011'),
  ('401201', '切边', '4012'), ('401202', '不切边', '4012'),
  ('102201', '板坯', '1022'), ('102202', '方坯', '1022'),
  ('401401', 'CCS船级社认证', '4014'), ('512601', 'GB/T 1591-2018', '5126'), ('512602', 'GB/T 700-2006', '5126');

insert into zbs_template (tbh, description, dsource, hasce, line, standarddoc, valid, lines, xls) values
  ('HB1-01', '板坯质保书(通用)', '1', '0', 'HB1', '', '1', 6, decode(:'plain', 'base64')),
  ('HB1-02', '板坯质保书(附理化性能)', '1', '1', 'HB1', 'GB/T 1591-2018', '1', 5, decode(:'hasce', 'base64')),
  ('HB1-00', '板坯质保书(旧版)', '1', '0', 'HB1', '', '0', 6, decode(:'plain', 'base64')),
  ('LG1-01', '炼钢板坯质保书', '1', '0', 'LG1', '', '1', 6, decode(:'plain', 'base64')),
  ('GX1-01', '高线质保书', '1', '0', 'GX1', '', '1', 6, decode(:'plain', 'base64'));

insert into zbs_tpl_map
select t, 1, kind, field, cell from (values
  ('H', 'ZBS_BH', 'B3'), ('H', 'SENDID', 'E3'), ('H', 'SENDTIME', 'H3'), ('H', 'PACTID', 'B4'), ('H', 'SUBSCRIBER', 'E4'),
  ('H', 'CARNO', 'H4'), ('H', 'PRODUCTNAME', 'B5'), ('H', 'CONSIGNEE', 'E5'), ('H', 'STANDARDDOC', 'H5'),
  ('H', 'STEELNAME', 'B6'), ('H', 'PAGE', 'H6'),
  ('L', 'SERIALNUMBER', 'A9'), ('L', 'STOVENO', 'B9'), ('L', 'STEELNAME', 'C9'), ('L', 'THICK', 'D9'), ('L', 'WIDTH', 'E9'),
  ('L', 'LENGTH', 'F9'), ('L', 'QUANTITY', 'G9'), ('L', 'WEIGHT', 'H9'), ('L', 'DELIVERYSTATE', 'I9')) m(kind, field, cell),
  unnest(array['HB1-01', 'HB1-02', 'HB1-00', 'LG1-01', 'GX1-01']) t;
insert into zbs_tpl_map select 'HB1-02', 2, kind, field, cell from (values
  ('H', 'ZBS_BH', 'B3'), ('H', 'SENDID', 'E3'), ('H', 'PAGE', 'H3'),
  ('L', 'SERIALNUMBER', 'A6'), ('L', 'STOVENO', 'B6'), ('L', 'STEELNAME', 'C6'), ('L', 'C', 'D6'), ('L', 'SI', 'E6'),
  ('L', 'MN', 'F6'), ('L', 'P', 'G6'), ('L', 'S', 'H6')) m(kind, field, cell);

insert into send (sendid, line, kind, sendtime, carno, orderid, pactid, subscriber, productname, consignee, deliverytime,
  standarddoc, cutstate, zbstemplet, visitscar, eng_pdcname, eng_consignee, attestationresult, remark, stand_id, cut_id,
  certificateno, gbzl, planvehicleid)
select id, line, kind, now() - h * interval '1 hour', car, 'DD' || substr(id, 4), pact, sub, prod, cons, now() + interval '5 day',
  std, '切边', tpl, '否', eng, null, null, null, '5126', '401201', null, null, pv
from (values
  ('FH-HB1-0001', 'HB1', '0', 2, '冀B12345', 'HT-2401', '华北重工有限公司', '热轧板坯', '华北重工一分厂', 'GB/T 1591-2018', 'HB1-01', 'Slab', 'PV0001'),
  ('FH-HB1-0002', 'HB1', '0', 20, '冀B23456', 'HT-2402', '东方造船有限公司', '热轧板坯', '东方造船码头库', 'GB/T 1591-2018', 'HB1-02', 'Slab', 'PV0002'),
  ('FH-HB1-0003', 'HB1', '0', 30, '冀B34567', 'HT-2403', '北方钢构有限公司', '热轧板坯', '北方钢构', 'GB/T 700-2006', 'HB1-00', 'Slab', 'PV0003'),
  ('FP-HB1-0001', 'HB1', '1', 40, '冀B45678', 'HT-2404', '兴业线材有限公司', '连铸方坯', '兴业线材', 'GB/T 700-2006', 'HB1-01', 'Billet', 'PV0004'),
  ('FH-LG1-0001', 'LG1', '0', 3, '冀C11111', 'HT-2405', '华北重工有限公司', '连铸板坯', '华北重工二分厂', 'GB/T 1591-2018', 'LG1-01', 'Slab', 'PV0005'),
  ('FH-LG1-0002', 'LG1', '0', 26, '冀C22222', 'HT-2406', '远洋钢贸有限公司', '连铸板坯', '远洋钢贸', 'GB/T 700-2006', 'LG1-01', 'Slab', 'PV0006'),
  ('FH-GX1-0001', 'GX1', '0', 5, '冀D33333', 'HT-2407', '兴业线材有限公司', '高速线材', '兴业线材', 'GB/T 700-2006', 'GX1-01', 'Wire rod', 'PV0007'))
  v(id, line, kind, h, car, pact, sub, prod, cons, std, tpl, eng, pv);

insert into send_batch
select v.id || '-' || lpad(i::text, 2, '0'), v.id, lpad(i::text, 2, '0'), 'L' || (24100 + i * 7 % 5), v.steel,
  v.thick, v.width, v.len, 1 + i % 2, round((v.thick * v.width * v.len * 7.85 / 1e9 * (1 + i % 2))::numeric, 3),
  case v.kind when '1' then '连铸态' else '热轧态' end, null,
  0.150 + i % 3 * 0.01, 0.300, 1.350 + i % 4 * 0.02, 0.015, 0.006
from (values
  ('FH-HB1-0001', 'Q355B', '0', 3, 220.0, 1650.0, 9800.0), ('FH-HB1-0002', 'Q355B', '0', 14, 250.0, 1800.0, 10500.0),
  ('FH-HB1-0003', 'Q235B', '0', 2, 200.0, 1500.0, 9000.0), ('FP-HB1-0001', 'Q235B', '1', 2, 150.0, 150.0, 12000.0),
  ('FH-LG1-0001', 'Q355B', '0', 3, 230.0, 1550.0, 9600.0), ('FH-LG1-0002', 'Q235B', '0', 2, 230.0, 1250.0, 9200.0),
  ('FH-GX1-0001', 'Q235B', '0', 2, 150.0, 150.0, 12000.0)) v(id, steel, kind, n, thick, width, len),
  generate_series(1, v.n) i;

insert into weight_rec select pv, w, now() - interval '1 hour' from (values
  ('PV0001', 32.560), ('PV0002', 118.420), ('PV0004', 42.380), ('PV0005', 33.150), ('PV0006', 21.900), ('PV0007', 21.250)) v(pv, w);

insert into zbs (zbs_bh, description, templateno, sendid, recorder, recordtime, memo, memoinxlscol, bz)
select id, des, tpl, sid, who, date_trunc('day', now()) + m * interval '1 minute', memo, cell, bz from (values
  ('HB1S0001', '华北重工板坯', 'HB1-01', 'FH-HB1-0001', '张三', 1, '', '', '2'),
  ('HB1S0002', '东方造船板坯', 'HB1-02', 'FH-HB1-0002', '张三', 2, '按合同附理化性能', 'B15', '1'),
  ('HB1S0009', '作废示例', 'HB1-01', 'FH-HB1-0001', '李四', 3, '', '', '0'),
  ('LG1S0001', '华北重工连铸坯', 'LG1-01', 'FH-LG1-0001', '李四', 4, '', '', '1'),
  ('LG1S0002', '远洋钢贸连铸坯', 'LG1-01', 'FH-LG1-0002', '李四', 5, '', '', '2'),
  ('GX1S0001', '兴业线材高线', 'GX1-01', 'FH-GX1-0001', '王五', 6, '', '', '1')) v(id, des, tpl, sid, who, m, memo, cell, bz);
select count(zbs_build(zbs_bh)) from zbs;

insert into cxuser.kch_turnoffsendlist values
  ('FH-HB1-0001', 1, '板坯需喷号标识', '探伤按GB/T 2970 Ⅱ级'), ('FH-HB1-0001', 2, '随车附质保书', null),
  ('FH-HB1-0002', 1, '船板用坯', '附化学成分'), ('FH-LG1-0001', 1, '切边交货', '定尺9600mm');
insert into cxuser.kcz_turnoffsendlist values
  ('FH-HB1-0002', 1, '中板厂合同备注', '表面无裂纹'), ('FH-LG1-0002', 1, '中板厂转发货', null);

insert into cxuser.lowpower_date (pline, heatno, test_number, test_result, picture, picture_describe, remark, recoder, time_, isvalid)
values
  ('4001LG0', 'L24101', '1', '中心疏松1.0级', decode('JVBERi0xLjEKJSB0ZXN0IGxvdy1tYWduaWZpY2F0aW9uIHBpY3R1cmUKJSVFT0YK', 'base64'), 'L24101.pdf', '复验前', '张三', date_trunc('day', now()) + interval '1 minute', '0'),
  ('4001LG0', 'L24101', '1', '中心疏松0.5级', decode('JVBERi0xLjEKJSB0ZXN0IGxvdy1tYWduaWZpY2F0aW9uIHBpY3R1cmUKJSVFT0YK', 'base64'), 'L24101.pdf', '合格', '张三', date_trunc('day', now()) + interval '2 minute', '1'),
  ('4001LGX', 'L24202', '1', '中心偏析0.5级', '', '', '无图片', '李四', date_trunc('day', now()) + interval '3 minute', '1');
