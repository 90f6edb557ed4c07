-- Data of the framework services: code tables, deduction standards, exchange rates, business
-- switches and the record id counter.

-- Code tables. CODETABLE is the name the code asks for; PCODE the parent entry; VALUE a number
-- where the table has one (税务缔约国: the treaty rate).
CREATE TABLE IEDP_CODE (CODETABLE TEXT NOT NULL, CODE TEXT NOT NULL, NAME TEXT NOT NULL, PCODE TEXT, VALUE DOUBLE);

-- Countries and regions, GB/T 2659 numeric codes.
INSERT INTO IEDP_CODE (CODETABLE, CODE, NAME) VALUES
('国家地区', '156', '中国'), ('国家地区', '344', '中国香港'), ('国家地区', '446', '中国澳门'), ('国家地区', '158', '中国台湾'),
('国家地区', '840', '美国'), ('国家地区', '124', '加拿大'), ('国家地区', '392', '日本'), ('国家地区', '410', '韩国'),
('国家地区', '702', '新加坡'), ('国家地区', '458', '马来西亚'), ('国家地区', '764', '泰国'), ('国家地区', '608', '菲律宾'),
('国家地区', '360', '印度尼西亚'), ('国家地区', '704', '越南'), ('国家地区', '356', '印度'), ('国家地区', '826', '英国'),
('国家地区', '276', '德国'), ('国家地区', '250', '法国'), ('国家地区', '380', '意大利'), ('国家地区', '724', '西班牙'),
('国家地区', '528', '荷兰'), ('国家地区', '056', '比利时'), ('国家地区', '756', '瑞士'), ('国家地区', '752', '瑞典'),
('国家地区', '208', '丹麦'), ('国家地区', '578', '挪威'), ('国家地区', '246', '芬兰'), ('国家地区', '040', '奥地利'),
('国家地区', '372', '爱尔兰'), ('国家地区', '643', '俄罗斯'), ('国家地区', '036', '澳大利亚'), ('国家地区', '554', '新西兰'),
('国家地区', '076', '巴西'), ('国家地区', '484', '墨西哥'), ('国家地区', '710', '南非'), ('国家地区', '376', '以色列');

-- Identity documents (tax system codes): 身份证照类型 for Chinese citizens, 居留证类型 for
-- foreigners and residents of Hong Kong, Macao and Taiwan. Both lists end with 其他个人证件,
-- which the search box of the declaration window shows once.
INSERT INTO IEDP_CODE (CODETABLE, CODE, NAME) VALUES
('身份证照类型', '201', '居民身份证'), ('身份证照类型', '202', '军官证'), ('身份证照类型', '203', '武警警官证'),
('身份证照类型', '204', '士兵证'), ('身份证照类型', '227', '中国护照'), ('身份证照类型', '299', '其他个人证件'),
('居留证类型', '208', '外国护照'), ('居留证类型', '210', '港澳居民来往内地通行证'), ('居留证类型', '212', '台湾居民来往大陆通行证'),
('居留证类型', '233', '外国人永久居留证'), ('居留证类型', '299', '其他个人证件');

-- Reasons for a reduction of individual income tax (个人所得税法 art. 5).
INSERT INTO IEDP_CODE (CODETABLE, CODE, NAME) VALUES
('减免原因类型', '01', '残疾、孤老人员和烈属的所得'), ('减免原因类型', '02', '因严重自然灾害造成重大损失的'),
('减免原因类型', '03', '其他经国务院财政部门批准减税的');

-- Currencies, ISO 4217 numeric codes.
INSERT INTO IEDP_CODE (CODETABLE, CODE, NAME) VALUES
('币种', '156', '人民币'), ('币种', '840', '美元'), ('币种', '978', '欧元'), ('币种', '392', '日元'), ('币种', '344', '港元'),
('币种', '826', '英镑'), ('币种', '446', '澳门元'), ('币种', '901', '新台币'), ('币种', '410', '韩元'), ('币种', '702', '新加坡元'),
('币种', '036', '澳大利亚元'), ('币种', '124', '加拿大元'), ('币种', '756', '瑞士法郎');

-- Tax treaty countries whose treaty caps an individual's dividends, interest and royalties at 10%.
INSERT INTO IEDP_CODE (CODETABLE, CODE, NAME, VALUE) VALUES
('税务缔约国', '840', '美国', 0.1), ('税务缔约国', '392', '日本', 0.1), ('税务缔约国', '826', '英国', 0.1),
('税务缔约国', '276', '德国', 0.1), ('税务缔约国', '250', '法国', 0.1), ('税务缔约国', '702', '新加坡', 0.1),
('税务缔约国', '410', '韩国', 0.1);

-- Individual income tax and its collection items (征收品目).
INSERT INTO IEDP_CODE (CODETABLE, CODE, NAME, PCODE) VALUES
('税种', '10106', '个人所得税', NULL),
('征收品目', '101060100', '工资薪金所得', '10106'), ('征收品目', '101060200', '个体户生产经营所得', '10106'),
('征收品目', '101060300', '企事业单位承包承租经营所得', '10106'), ('征收品目', '101060400', '劳务报酬所得', '10106'),
('征收品目', '101060500', '稿酬所得', '10106'), ('征收品目', '101060600', '特许权使用费所得', '10106'),
('征收品目', '101060700', '利息、股息、红利所得', '10106'), ('征收品目', '101060800', '财产租赁所得', '10106'),
('征收品目', '101060900', '财产转让所得', '10106'), ('征收品目', '101061000', '偶然所得', '10106'),
('征收品目', '101069900', '其他所得', '10106');

-- Non-wage income items (所得项目) in the order the forms list them, and their sub-items.
INSERT INTO IEDP_CODE (CODETABLE, CODE, NAME, PCODE) VALUES
('所得项目', '0400', '劳务报酬所得', NULL), ('所得项目', '0500', '稿酬所得', NULL), ('所得项目', '0600', '特许权使用费所得', NULL),
('所得项目', '0700', '股息、利息、红利所得', NULL), ('所得项目', '0800', '财产租赁所得', NULL), ('所得项目', '0900', '财产转让所得', NULL),
('所得项目', '1000', '偶然所得', NULL), ('所得项目', '9000', '其他所得', NULL),
('所得项目明细', '0401', '标准计算', '0400'), ('所得项目明细', '0402', '保险营销员', '0400'), ('所得项目明细', '0403', '证券经纪人', '0400'),
('所得项目明细', '0501', '标准计算', '0500'),
('所得项目明细', '0601', '标准计算', '0600'),
('所得项目明细', '0701', '标准计算', '0700'), ('所得项目明细', '0702', '个人投资者从上市公司取得的股息红利所得', '0700'),
('所得项目明细', '0703', '国债、国家发行的金融债券利息', '0700'),
('所得项目明细', '0801', '标准计算', '0800'), ('所得项目明细', '0802', '个人出租房屋', '0800'),
('所得项目明细', '0901', '标准计算', '0900'), ('所得项目明细', '0902', '个人住房转让所得', '0900'), ('所得项目明细', '0903', '股权转让所得', '0900'),
('所得项目明细', '1001', '标准计算', '1000'),
('所得项目明细', '9001', '其他所得', '9000');

-- Monthly deduction standards (费用扣除标准). DM '01' residents' wages, '02' foreigners' total
-- deduction; SFZHSD 1 = comprehensive income (综合所得, from 2019). Validity inclusive.
CREATE TABLE IEDP_FYKCBZ (DM TEXT, SFZHSD INTEGER, YXQQ TEXT, YXQZ TEXT, FYKCBZ DOUBLE);
INSERT INTO IEDP_FYKCBZ (DM, SFZHSD, YXQQ, YXQZ, FYKCBZ) VALUES
('01', 0, '2006-01-01', '2008-02-29', 1600), ('01', 0, '2008-03-01', '2011-08-31', 2000),
('01', 0, '2011-09-01', '2018-09-30', 3500), ('01', 0, '2018-10-01', '9999-12-31', 5000),
('02', 0, '2006-01-01', '2018-09-30', 4800), ('02', 0, '2018-10-01', '9999-12-31', 5000),
('01', 1, '2019-01-01', '9999-12-31', 5000), ('02', 1, '2019-01-01', '9999-12-31', 5000);

-- Exchange rates per tax period: RMB for one unit, the central parity of the last day of the
-- month before. Rates of 2015-03, rounded; add a period's rates before declaring it.
CREATE TABLE IEDP_WHPJ (BZ_DM TEXT, NF TEXT, YF TEXT, WHPJ DOUBLE);
INSERT INTO IEDP_WHPJ (BZ_DM, NF, YF, WHPJ) VALUES
('156', '2015', '03', 1), ('840', '2015', '03', 6.1475), ('978', '2015', '03', 6.884), ('392', '2015', '03', 0.051375),
('344', '2015', '03', 0.79279), ('826', '2015', '03', 9.4745);

-- Business switches and remembered choices: SFYGKZWJSYGS (foreigners' formula fixed, 1/0),
-- FGZDRSFQBFG (non-wage import checks every row for duplicates, 1/0), PTDataInputMethod.
CREATE TABLE IEDP_BIZPARAM (NAME TEXT PRIMARY KEY, VALUE TEXT);
INSERT INTO IEDP_BIZPARAM (NAME, VALUE) VALUES ('SFYGKZWJSYGS', '0'), ('FGZDRSFQBFG', '0');

-- The last record id given out (SysInfo.GetAvailableID).
CREATE TABLE IEDP_IDCOUNTER (LASTID INTEGER NOT NULL);
INSERT INTO IEDP_IDCOUNTER (LASTID) VALUES (0);
