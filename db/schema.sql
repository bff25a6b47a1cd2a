-- PELBENEX database: the tables of PELBENEX.DA.pelbenexEntities, one user and one box with a folder.
CREATE TABLE "Users" (
    "Id" serial PRIMARY KEY,
    "Username" varchar(100) NOT NULL UNIQUE,
    "Password" varchar(100) NOT NULL,
    "FullName" varchar(200) NOT NULL
);

CREATE TABLE "Hierarchy" (
    "Id" serial PRIMARY KEY,
    "ParentId" integer REFERENCES "Hierarchy" ("Id"),
    "Name" varchar(200) NOT NULL,
    "UnidadAdministrativaId" integer
);

CREATE TABLE "Documents" (
    "Id" serial PRIMARY KEY,
    "HierarchyId" integer NOT NULL REFERENCES "Hierarchy" ("Id"),
    "Filename" varchar(100) NOT NULL,
    "UserFilename" varchar(1024),
    "Consecutive" integer,
    "CreatedBy" integer NOT NULL REFERENCES "Users" ("Id"),
    "Created" timestamp NOT NULL,
    "LastUpdatedBy" integer NOT NULL REFERENCES "Users" ("Id"),
    "LastUpdated" timestamp NOT NULL,
    "OCRText" text,
    "IsPrivate" boolean NOT NULL DEFAULT false,
    "UnidadAdministrativaId" integer,
    "MergedIntoDocumentId" integer REFERENCES "Documents" ("Id")
);

CREATE TABLE "DocumentTags" (
    "Id" serial PRIMARY KEY,
    "DocumentId" integer NOT NULL REFERENCES "Documents" ("Id"),
    "Tag" varchar(1024) NOT NULL,
    "CreatedBy" integer NOT NULL REFERENCES "Users" ("Id"),
    "Created" timestamp NOT NULL
);

-- DocumentId is 0 for entries that concern no document, such as a discarded blank page.
CREATE TABLE "Logs" (
    "Id" serial PRIMARY KEY,
    "Action" varchar(100) NOT NULL,
    "UserId" integer NOT NULL,
    "DocumentId" integer NOT NULL,
    "Details" text,
    "Created" timestamp NOT NULL
);

INSERT INTO "Users" ("Username", "Password", "FullName") VALUES ('operador', 'pelbenex', 'Operador de Escaneo');
INSERT INTO "Hierarchy" ("ParentId", "Name", "UnidadAdministrativaId") VALUES (NULL, 'Caja 1', 10);
INSERT INTO "Hierarchy" ("ParentId", "Name", "UnidadAdministrativaId") VALUES (1, 'Folder A', 10);
