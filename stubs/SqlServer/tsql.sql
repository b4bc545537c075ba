-- SQL Server stand-in: what T-SQL has and PostgreSQL lacks, loaded before db/.
-- "+" between strings.
CREATE OPERATOR + (LEFTARG = text, RIGHTARG = text, FUNCTION = textcat);
