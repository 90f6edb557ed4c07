-- Excel import mapping, part B (runs after 04_import.sql): sheets of T05009-T05018 and the two
-- car/ship sheets (CCSExcelData: sheet name = TableName, header = ColumnName; the date headers
-- 初始登记日期, 保单填开日期, 保险起期, 保险止期, 报解日期, 税款属期起, 税款属期止 are converted from
-- Excel serials). Derived columns (免征额 of T05009, BFNF/BFYF, T05014 国家或地区 and dates) are
-- added by the import itself and are not mapped.

INSERT INTO IEDP_Tables4Import (TableName, TableCode) VALUES
('解除劳动合同一次性补偿收入', 'T05009'),
('提前退休一次性补贴收入', 'T05010'),
('外籍人员解除劳动合同一次性补偿收入', 'T05011'),
('补发欠发工资薪金收入', 'T05012'),
('股票期权行权收入', 'T05013'),
('外籍人员全年一次性奖金收入', 'T05014'),
('企业年金收入', 'T05015'),
('限售股转让收入', 'T05017'),
('领取年金收入', 'T05018'),
('车辆登记信息', 'TblCarShipInfo'),
('车船申报明细信息(缴纳税款信息)', 'IEDP_CCSBMX');

INSERT INTO IEDP_Columns4Import (TableID, ColumnName, ColumnCode)
SELECT t.TableID, c.column1, c.column2 FROM IEDP_Tables4Import t, (VALUES
('工号', 'F05009010'),
('姓名', 'F05009020'),
('身份证照类型', 'F05009030'),
('身份证照号码', 'F05009040'),
('一次性补偿收入额', 'F05009080'),
('实际工作年限数', 'F05009100'),
('基本养老保险金', 'F05009110'),
('基本医疗保险金', 'F05009120'),
('失业保险金', 'F05009130'),
('住房公积金', 'F05009140'),
('其他', 'F05009150'),
('免税所得', 'F05009909'),
('已缴税额', 'F05009910'),
('已扣税额', 'F05009911')
) c WHERE t.TableCode = 'T05009';

INSERT INTO IEDP_Columns4Import (TableID, ColumnName, ColumnCode)
SELECT t.TableID, c.column1, c.column2 FROM IEDP_Tables4Import t, (VALUES
('工号', 'F05010010'),
('姓名', 'F05010020'),
('身份证照类型', 'F05010030'),
('身份证照号码', 'F05010040'),
('提前退休一次性收入额', 'F05010080'),
('分摊月份数', 'F05010090'),
('已缴税额', 'F05010240'),
('已扣税额', 'F05010260')
) c WHERE t.TableCode = 'T05010';

INSERT INTO IEDP_Columns4Import (TableID, ColumnName, ColumnCode)
SELECT t.TableID, c.column1, c.column2 FROM IEDP_Tables4Import t, (VALUES
('工号', 'F05011010'),
('姓名', 'F05011020'),
('身份证照类型', 'F05011030'),
('身份证照号码', 'F05011040'),
('解除劳动合同一次性补偿收入额', 'F05011080'),
('免征额', 'F05011912'),
('实际工作年限', 'F05011090'),
('当月境内工作天数', 'F05011100'),
('住房补贴', 'F05011141'),
('伙食补贴', 'F05011142'),
('洗衣费', 'F05011143'),
('搬迁费', 'F05011144'),
('出差补贴', 'F05011145'),
('探亲费', 'F05011146'),
('语言培训费', 'F05011147'),
('子女教育经费', 'F05011148'),
('其他费用', 'F05011149'),
('基本养老保险金', 'F05011913'),
('基本医疗保险金', 'F05011914'),
('失业保险金', 'F05011915'),
('住房公积金', 'F05011916'),
('实际捐赠额', 'F05011150'),
('已缴税额', 'F05011908'),
('已扣税额', 'F05011909'),
('减免税额', 'F05011910')
) c WHERE t.TableCode = 'T05011';

INSERT INTO IEDP_Columns4Import (TableID, ColumnName, ColumnCode)
SELECT t.TableID, c.column1, c.column2 FROM IEDP_Tables4Import t, (VALUES
('工号', 'F05012001'),
('姓名', 'F05012002'),
('身份证照类型', 'F05012003'),
('身份证照号码', 'F05012004'),
('所属月份补发额', 'F05012902'),
('基本养老保险金', 'F05012015'),
('基本医疗保险金', 'F05012016'),
('失业保险金', 'F05012017'),
('住房公积金', 'F05012018'),
('其他', 'F05012019'),
('免税所得', 'F05012906'),
('实际捐赠额', 'F05012909'),
('已扣税额', 'F05012914'),
('减免税额', 'F05012043')
) c WHERE t.TableCode = 'T05012';

INSERT INTO IEDP_Columns4Import (TableID, ColumnName, ColumnCode)
SELECT t.TableID, c.column1, c.column2 FROM IEDP_Tables4Import t, (VALUES
('工号', 'F05013010'),
('姓名', 'F05013020'),
('身份证照类型', 'F05013030'),
('身份证照号码', 'F05013040'),
('股票期权形式的工资薪金应纳税所得额', 'F05013080'),
('规定月份数', 'F05013090'),
('已缴税额', 'F05013140'),
('已扣税额', 'F05013150')
) c WHERE t.TableCode = 'T05013';

INSERT INTO IEDP_Columns4Import (TableID, ColumnName, ColumnCode)
SELECT t.TableID, c.column1, c.column2 FROM IEDP_Tables4Import t, (VALUES
('工号', 'F05014010'),
('姓名', 'F05014020'),
('身份证照类型', 'F05014030'),
('身份证照号码', 'F05014040'),
('所属年份', 'F05014101'),
('全年一次性奖金总额', 'F05014100'),
('全年奖金期间有在华工作月数', 'F05014090'),
('已缴税额', 'F05014170'),
('已扣税额', 'F05014180')
) c WHERE t.TableCode = 'T05014';

INSERT INTO IEDP_Columns4Import (TableID, ColumnName, ColumnCode)
SELECT t.TableID, c.column1, c.column2 FROM IEDP_Tables4Import t, (VALUES
('工号', 'F05015010'),
('姓名', 'F05015020'),
('身份证照类型', 'F05015030'),
('身份证照号码', 'F05015040'),
('企业年金工资总额', 'F05015080'),
('已缴税额', 'F05015240'),
('已扣税额', 'F05015920')
) c WHERE t.TableCode = 'T05015';

INSERT INTO IEDP_Columns4Import (TableID, ColumnName, ColumnCode)
SELECT t.TableID, c.column1, c.column2 FROM IEDP_Tables4Import t, (VALUES
('工号', 'F05017010'),
('姓名', 'F05017020'),
('身份证照类型', 'F05017030'),
('身份证照号码', 'F05017040'),
('证券账户号', 'F05017080'),
('股票代码', 'F05017090'),
('股票名称', 'F05017100'),
('每股计税价格', 'F05017110'),
('转让股数', 'F05017120'),
('限售股原值', 'F05017140'),
('合理税费', 'F05017150'),
('已缴税额', 'F05017200'),
('已扣税额', 'F05017210'),
('减免税额', 'F05017220')
) c WHERE t.TableCode = 'T05017';

INSERT INTO IEDP_Columns4Import (TableID, ColumnName, ColumnCode)
SELECT t.TableID, c.column1, c.column2 FROM IEDP_Tables4Import t, (VALUES
('工号', 'F05018010'),
('姓名', 'F05018020'),
('身份证照类型', 'F05018030'),
('身份证照号码', 'F05018040'),
('收入额', 'F05018080'),
('领取年金方式', 'F05018090'),
('分摊月份', 'F05018100'),
('是否按期领取过', 'F05018150'),
('2014以前缴付的年均缴费金额', 'F05018110'),
('全部年金缴费金额', 'F05018120'),
('减免税额', 'F05018200'),
('已扣税额', 'F05018220')
) c WHERE t.TableCode = 'T05018';

INSERT INTO IEDP_Columns4Import (TableID, ColumnName, ColumnCode)
SELECT t.TableID, c.column1, c.column2 FROM IEDP_Tables4Import t, (VALUES
('车船牌号', 'CCPH'),
('纳税人名称', 'NSRMC'),
('业主识别码', 'YZSBM'),
('业主类别', 'YZLB'),
('身份证件类别', 'SFZJLB'),
('车辆识别代码', 'CLSBDM'),
('整备质量（吨）', 'ZBZL'),
('初始登记日期', 'CSDJRQ'),
('座位数（座）', 'ZWS'),
('排气量（升）', 'PQL'),
('发动机号码', 'FDJHM'),
('厂牌型号', 'CPXH'),
('机动车种类', 'JDCZL'),
('燃料种类', 'RLZL'),
('备注', 'BZ')
) c WHERE t.TableCode = 'TblCarShipInfo';

INSERT INTO IEDP_Columns4Import (TableID, ColumnName, ColumnCode)
SELECT t.TableID, c.column1, c.column2 FROM IEDP_Tables4Import t, (VALUES
('保单单号', 'BXDH'),
('业主识别码', 'YZSBM'),
('纳税人名称', 'NSRMC'),
('保单填开日期', 'KPRQ'),
('保单填开人员', 'KPRY'),
('保险起期', 'BXQ_B'),
('保险止期', 'BXQ_E'),
('车船牌号', 'CCPH'),
('发动机号码', 'FDJHM'),
('报解日期', 'BJRQ'),
('解报人员', 'BJRY'),
('课税数量', 'KSSL'),
('年税额标准', 'NSEBZ'),
('征收品目', 'ZSPM'),
('税款属期起', 'SKSQ_B'),
('税款属期止', 'SKSQ_E'),
('应纳税款', 'YNSK'),
('免征税款', 'MZSK'),
('减征税款', 'JZSK'),
('减免税凭证号', 'JMSPZH'),
('减免税凭证开具税务机关', 'JMKJSWJG'),
('滞纳天数', 'ZNTS'),
('滞纳金', 'ZNJ'),
('合计税款', 'HJSK')
) c WHERE t.TableCode = 'IEDP_CCSBMX';
