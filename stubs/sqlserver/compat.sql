-- SQL Server compatibility, loaded after the schema by scripts/db.sh for the SQL Server stand-in.
-- SQL Server lets LIKE (and NOT LIKE) match dates and numbers against their text form: `issue_date like '%2024%'`
-- (search_form filters every field, dates included, that way).
do $$
declare t text;
begin
  foreach t in array array['date', 'timestamp', 'timestamptz', 'smallint', 'integer', 'bigint', 'numeric', 'real', 'double precision'] loop
    execute format('create or replace function public.like_as_text(%s, text) returns boolean language sql immutable as ''select $1::text like $2''', t);
    execute format('create or replace function public.not_like_as_text(%s, text) returns boolean language sql immutable as ''select $1::text not like $2''', t);
    if not exists (select 1 from pg_operator where oprname = '~~' and oprleft = t::regtype and oprright = 'text'::regtype) then
      execute format('create operator public.~~ (leftarg = %s, rightarg = text, function = public.like_as_text, negator = operator(public.!~~))', t);
      execute format('create operator public.!~~ (leftarg = %s, rightarg = text, function = public.not_like_as_text, negator = operator(public.~~))', t);
    end if;
  end loop;
end $$;
