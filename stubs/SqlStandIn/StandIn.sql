-- Part of the SQL Server stand-in: the SQL Server built-ins that the code's SQL uses and
-- PostgreSQL lacks. DATEPART/DATEADD/DATEDIFF get their part quoted by TSql.ToPostgres.

-- T-SQL joins text with +.
CREATE OR REPLACE FUNCTION standin_textcat(a text, b text) RETURNS text
    LANGUAGE sql IMMUTABLE AS $$ SELECT a || b $$;
DROP OPERATOR IF EXISTS + (text, text);
CREATE OPERATOR + (LEFTARG = text, RIGHTARG = text, FUNCTION = standin_textcat);

CREATE OR REPLACE FUNCTION getdate() RETURNS timestamp
    LANGUAGE sql STABLE AS $$ SELECT localtimestamp $$;

CREATE OR REPLACE FUNCTION datepart(part text, d timestamp) RETURNS integer
    LANGUAGE sql IMMUTABLE AS $$
    SELECT CASE lower(part)
        WHEN 'weekday' THEN extract(dow FROM d)::integer + 1
        WHEN 'dayofyear' THEN extract(doy FROM d)::integer
        WHEN 'millisecond' THEN (extract(milliseconds FROM d)::integer % 1000)
        ELSE date_part(lower(part), d)::integer END $$;

CREATE OR REPLACE FUNCTION dateadd(part text, n double precision, d timestamp) RETURNS timestamp
    LANGUAGE sql IMMUTABLE AS $$
    SELECT d + (n::text || ' ' || CASE lower(part) WHEN 'ms' THEN 'millisecond' WHEN 'dayofyear' THEN 'day' ELSE lower(part) END)::interval $$;

CREATE OR REPLACE FUNCTION datediff(part text, a timestamp, b timestamp) RETURNS integer
    LANGUAGE sql IMMUTABLE AS $$
    SELECT CASE lower(part)
        WHEN 'year' THEN extract(year FROM b)::integer - extract(year FROM a)::integer
        WHEN 'month' THEN (extract(year FROM b)::integer - extract(year FROM a)::integer) * 12 + extract(month FROM b)::integer - extract(month FROM a)::integer
        WHEN 'day' THEN b::date - a::date
        WHEN 'hour' THEN floor(extract(epoch FROM date_trunc('hour', b) - date_trunc('hour', a)) / 3600)::integer
        WHEN 'minute' THEN floor(extract(epoch FROM date_trunc('minute', b) - date_trunc('minute', a)) / 60)::integer
        ELSE floor(extract(epoch FROM b - a))::integer END $$;
