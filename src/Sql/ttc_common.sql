-- Schema of the ttc_common database that StoredProceduresCallersDataContext calls, written for
-- PostgreSQL, which stands in for SQL Server; each stored procedure is a function of its name.
CREATE SCHEMA dbo;

CREATE TABLE dbo.document_category (
    id uuid PRIMARY KEY,
    name varchar(255) NOT NULL
);

CREATE TABLE dbo.document_type (
    id uuid PRIMARY KEY,
    name varchar(255) NOT NULL,
    browsable boolean NOT NULL DEFAULT true,
    document_category_id uuid NULL REFERENCES dbo.document_category (id),
    deleted boolean NOT NULL DEFAULT false
);

CREATE FUNCTION dbo.p_document_category_select_all()
RETURNS TABLE (id uuid, name varchar) LANGUAGE sql STABLE AS $$
    SELECT c.id, c.name FROM dbo.document_category c ORDER BY c.name;
$$;

-- The browsable types of a category; a null category selects the types that have none.
CREATE FUNCTION dbo.p_document_type_select_by_category_id(document_category_id uuid)
RETURNS TABLE (id uuid, name varchar) LANGUAGE sql STABLE AS $$
    SELECT t.id, t.name FROM dbo.document_type t
    WHERE t.document_category_id IS NOT DISTINCT FROM $1 AND t.browsable AND NOT t.deleted
    ORDER BY t.name;
$$;

-- The types of a category, only the browsable ones when browsableOnly is true.
CREATE FUNCTION dbo.p_document_type_select_all_by_category_id(browsableOnly boolean, document_category_id uuid)
RETURNS TABLE (id uuid, name varchar) LANGUAGE sql STABLE AS $$
    SELECT t.id, t.name FROM dbo.document_type t
    WHERE t.document_category_id IS NOT DISTINCT FROM $2 AND NOT t.deleted
      AND (t.browsable OR NOT coalesce($1, false))
    ORDER BY t.name;
$$;
