-- 医院 Oracle 服务器的替代（MariaDB）：补上窗口 SQL 所用而 MariaDB 没有的两个 Oracle 函数。
-- TO_DATE 只认窗口所用的 'yyyy/mm/dd' 格式；TRUNC 截断到日。
SET sql_mode = '';
CREATE FUNCTION to_date(s VARCHAR(30), fmt VARCHAR(30)) RETURNS DATETIME DETERMINISTIC RETURN STR_TO_DATE(s, '%Y/%m/%d');
CREATE FUNCTION trunc(d DATETIME) RETURNS DATE DETERMINISTIC RETURN DATE(d);
SET sql_mode = 'ORACLE';
