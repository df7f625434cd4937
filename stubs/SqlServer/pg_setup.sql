-- Stand-in for Microsoft SQL Server, used because SQL Server can't be had here.
-- Run by start.sh as the PostgreSQL superuser in the freshly created database: the helpers that the
-- stand-in's T-SQL translator relies on (case-insensitive text, T-SQL string functions, sys views).
-- psql variable :owner names the login role that owns the database.

CREATE EXTENSION IF NOT EXISTS citext;

-- T-SQL lets 0/1 stand for bit values in INSERT, UPDATE and DEFAULT: make int -> boolean an
-- assignment cast in this database only (pg_cast is per database).
UPDATE pg_cast SET castcontext = 'a'
 WHERE castsource = 'integer'::regtype AND casttarget = 'boolean'::regtype;

-- T-SQL '+' between strings (NULL in, NULL out, as with CONCAT_NULL_YIELDS_NULL ON).
CREATE FUNCTION public.tsql_concat(text, text) RETURNS text
  LANGUAGE sql IMMUTABLE STRICT AS 'SELECT $1 || $2';
CREATE OPERATOR public.+ (LEFTARG = text, RIGHTARG = text, FUNCTION = public.tsql_concat);

-- LEN ignores trailing spaces.
CREATE FUNCTION public.tsql_len(text) RETURNS integer
  LANGUAGE sql IMMUTABLE STRICT AS 'SELECT length(rtrim($1))';

-- REPLACE under a case-insensitive collation matches the search string in any letter case.
CREATE FUNCTION public.tsql_replace(s text, f text, r text) RETURNS text
  LANGUAGE sql IMMUTABLE STRICT AS $$
  SELECT CASE WHEN f = '' THEN s ELSE regexp_replace(s,
    regexp_replace(f, '([^[:alnum:][:space:]])', '\\\1', 'g'),
    regexp_replace(r, '([\\&])', '\\\1', 'g'), 'gi') END $$;

CREATE SCHEMA sys;

-- Original spelling of table and column names, recorded by the stand-in when it applies DDL
-- (PostgreSQL keeps unquoted names in lower case; SQL Server returns them as declared).
CREATE TABLE sys.standin_names (
  sch text NOT NULL, tbl text NOT NULL, col text NOT NULL, spelled text NOT NULL,
  PRIMARY KEY (sch, tbl, col));

CREATE VIEW sys.tables AS
  SELECT coalesce(m.spelled, c.relname)::citext AS name, c.oid::integer AS object_id,
         c.relnamespace::integer AS schema_id
    FROM pg_class c JOIN pg_namespace n ON n.oid = c.relnamespace
    LEFT JOIN sys.standin_names m ON m.sch = n.nspname AND m.tbl = c.relname AND m.col = ''
   WHERE c.relkind IN ('r', 'p')
     AND n.nspname NOT IN ('pg_catalog', 'information_schema', 'pg_toast', 'sys');

CREATE VIEW sys.columns AS
  SELECT a.attrelid::integer AS object_id, coalesce(m.spelled, a.attname)::citext AS name,
         a.attnum::integer AS column_id
    FROM pg_attribute a JOIN pg_class c ON c.oid = a.attrelid
    JOIN pg_namespace n ON n.oid = c.relnamespace
    LEFT JOIN sys.standin_names m ON m.sch = n.nspname AND m.tbl = c.relname AND m.col = a.attname
   WHERE a.attnum > 0 AND NOT a.attisdropped AND c.relkind IN ('r', 'p', 'v', 'm')
     AND n.nspname NOT IN ('pg_catalog', 'information_schema', 'pg_toast', 'sys');

-- OBJECT_ID('name'), OBJECT_ID('schema.name'), OBJECT_ID('db.schema.name'); dbo is schema public,
-- another database's objects live in the schema named after it.
CREATE FUNCTION sys.object_id(n text) RETURNS integer LANGUAGE sql STABLE AS $$
  SELECT c.oid::integer
    FROM (SELECT string_to_array(lower(translate(n, '[]"', '')), '.') AS p) x,
         pg_class c JOIN pg_namespace s ON s.oid = c.relnamespace
   WHERE c.relname = p[cardinality(p)]
     AND s.nspname = coalesce(nullif(nullif(CASE cardinality(p) WHEN 1 THEN 'dbo' WHEN 2 THEN p[1]
           ELSE CASE WHEN p[1] = current_database() THEN p[2] ELSE p[1] END END, 'dbo'), ''), 'public')
   LIMIT 1 $$;

-- SCOPE_IDENTITY(): the key the session's last INSERT generated, NULL before any.
CREATE FUNCTION sys.scope_identity() RETURNS bigint LANGUAGE plpgsql AS $$
BEGIN RETURN lastval(); EXCEPTION WHEN object_not_in_prerequisite_state THEN RETURN NULL; END $$;

GRANT USAGE ON SCHEMA sys TO :"owner";
GRANT SELECT ON ALL TABLES IN SCHEMA sys TO :"owner";
GRANT INSERT, UPDATE, DELETE ON sys.standin_names TO :"owner";

-- bit columns compared with 0/1.
CREATE FUNCTION public.tsql_bool_eq(boolean, integer) RETURNS boolean
  LANGUAGE sql IMMUTABLE STRICT AS 'SELECT $1 = ($2 <> 0)';
CREATE FUNCTION public.tsql_bool_ne(boolean, integer) RETURNS boolean
  LANGUAGE sql IMMUTABLE STRICT AS 'SELECT $1 <> ($2 <> 0)';
CREATE OPERATOR public.= (LEFTARG = boolean, RIGHTARG = integer, FUNCTION = public.tsql_bool_eq, NEGATOR = <>);
CREATE OPERATOR public.<> (LEFTARG = boolean, RIGHTARG = integer, FUNCTION = public.tsql_bool_ne, NEGATOR = =);
