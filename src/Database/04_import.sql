-- Excel import mapping of T05001-T05008: sheet name <-> table code, column header <-> column
-- code. A sheet must hold every NeedImport='1' header of its table. Order below is the
-- template's column order: T05003 needs exactly 14 columns (NSRID is then read at index 15)
-- and T05007 needs 费用扣除标准 as its 13th column (read at index 12).

INSERT INTO IEDP_Tables4Import (TableName, TableCode) VALUES
('正常工资薪金收入', 'T05001'),
('外籍人员正常工资薪金收入', 'T05002'),
('非工资薪金收入', 'T05003'),
('全年一次性奖金收入', 'T05004'),
('无住所个人数月奖金收入', 'T05005'),
('特殊行业工资薪金收入', 'T05007'),
('内退一次性补偿收入', 'T05008');

INSERT INTO IEDP_Columns4Import (TableID, ColumnName, ColumnCode)
SELECT t.TableID, c.column1, c.column2 FROM IEDP_Tables4Import t, (VALUES
('工号', 'F05001001'),
('姓名', 'F05001002'),
('身份证照类型', 'F05001003'),
('身份证照号码', 'F05001004'),
('应发工资', 'F05001008'),
('基本养老保险金', 'F05001009'),
('基本医疗保险金', 'F05001010'),
('失业保险金', 'F05001011'),
('住房公积金', 'F05001012'),
('其他', 'F05001013'),
('免税所得', 'F05001015'),
('实际捐赠额', 'F05001017'),
('已缴税额', 'F05001023'),
('财政已扣额', 'F05001024'),
('减免税额', 'F05001025')
) c WHERE t.TableCode = 'T05001';

INSERT INTO IEDP_Columns4Import (TableID, ColumnName, ColumnCode)
SELECT t.TableID, c.column1, c.column2 FROM IEDP_Tables4Import t, (VALUES
('工号', 'F05002010'),
('姓名', 'F05002020'),
('身份证照类型', 'F05002031'),
('身份证照号码', 'F05002032'),
('适用公式', 'F05002050'),
('当月境内工作天数', 'DYJNTS'),
('境内所得境内雇主支付人民币', 'JNSD_JNGZZF_RMB'),
('境内所得境外雇主支付币种', 'JNSD_JWGZZF_BZ'),
('境内所得境外雇主支付金额', 'JNSD_JWGZZF_JE'),
('境外所得境内雇主支付人民币', 'JWSD_JNGZZF_RMBJE'),
('境外所得境外雇主支付币种', 'JWSD_JWGZZF_BZ'),
('境外所得境外雇主支付金额', 'JWSD_JWGZZF_JE'),
('住房补贴', 'ZFBT'),
('伙食补贴', 'HSBT'),
('洗衣费', 'XYF'),
('搬迁费', 'BQF'),
('出差补贴', 'CCBT'),
('探亲费', 'TQF'),
('语言培训费', 'YYPXF'),
('子女教育经费', 'ZNJYJF'),
('基本养老保险', 'JBYLJJ'),
('基本医疗保险', 'JBYLBXJ'),
('失业保险金', 'SYBXJ'),
('住房公积金', 'ZFGJJ'),
('其他免税项目', 'QT'),
('实际捐赠额', 'F05002903'),
('减免税额', 'F05002180'),
('已缴税额', 'F05002901'),
('已扣税额', 'F05002902')
) c WHERE t.TableCode = 'T05002';

INSERT INTO IEDP_Columns4Import (TableID, ColumnName, ColumnCode)
SELECT t.TableID, c.column1, c.column2 FROM IEDP_Tables4Import t, (VALUES
('工号', 'F05003026'),
('姓名', 'F05003001'),
('身份证照类型', 'F05003002'),
('身份证照号码', 'F05003003'),
('工作单位', 'F05003004'),
('所得项目', 'F05003005'),
('所得项目类型', 'F05003901'),
('收入额', 'F05003012'),
('允许扣除的税费', 'F05003013'),
('成本', 'F05003027'),
('修缮费用', 'F05003028'),
('实际捐赠额', 'F05003903'),
('减免税额', 'F05003021'),
('已缴税额', 'F05003902')
) c WHERE t.TableCode = 'T05003';

INSERT INTO IEDP_Columns4Import (TableID, ColumnName, ColumnCode)
SELECT t.TableID, c.column1, c.column2 FROM IEDP_Tables4Import t, (VALUES
('工号', 'F05004001'),
('姓名', 'F05004002'),
('身份证照类型', 'F05004003'),
('身份证照号码', 'F05004004'),
('所属年份', 'F05004008'),
('全年一次性奖金额', 'F05004020'),
('已缴税额', 'F05004043'),
('已扣税额', 'F05004902')
) c WHERE t.TableCode = 'T05004';

INSERT INTO IEDP_Columns4Import (TableID, ColumnName, ColumnCode)
SELECT t.TableID, c.column1, c.column2 FROM IEDP_Tables4Import t, (VALUES
('工号', 'F05005010'),
('姓名', 'F05005020'),
('身份证照类型', 'F05005030'),
('身份证照号码', 'F05005040'),
('当月境内工作天数', 'F05005090'),
('数月奖金额', 'F05005100'),
('已缴税额', 'F05005150'),
('已扣税额', 'F05005160')
) c WHERE t.TableCode = 'T05005';

INSERT INTO IEDP_Columns4Import (TableID, ColumnName, ColumnCode)
SELECT t.TableID, c.column1, c.column2 FROM IEDP_Tables4Import t, (VALUES
('工号', 'F05007010'),
('姓名', 'F05007020'),
('身份证照类型', 'F05007030'),
('身份证照号码', 'F05007040'),
('所属月份', 'F05007250'),
('年工资表内应发总额', 'F05007923'),
('基本养老保险金', 'F05007090'),
('基本医疗保险金', 'F05007100'),
('失业保险金', 'F05007110'),
('住房公积金', 'F05007120'),
('其他', 'F05007130'),
('免税所得', 'F05007911'),
('费用扣除标准', 'F05007160'),
('准予扣除捐赠额', 'F05007925'),
('减免税额', 'F05007220'),
('已缴税额', 'F05007230'),
('已扣税额', 'F05007913')
) c WHERE t.TableCode = 'T05007';

INSERT INTO IEDP_Columns4Import (TableID, ColumnName, ColumnCode)
SELECT t.TableID, c.column1, c.column2 FROM IEDP_Tables4Import t, (VALUES
('工号', 'F05008010'),
('姓名', 'F05008020'),
('身份证照类型', 'F05008030'),
('身份证照号码', 'F05008040'),
('内退一次性补偿收入', 'F05008180'),
('分摊月份数', 'F05008190'),
('已扣税额', 'F05008901')
) c WHERE t.TableCode = 'T05008';
