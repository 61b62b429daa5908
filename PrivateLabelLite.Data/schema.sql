-- PostgreSQL schema of the data part: the tables that the repositories read and write,
-- and the stored procedures as functions returning the columns of their _Result classes.
CREATE TABLE "ErrorLog" ("Id" serial PRIMARY KEY, "Message" text, "Url" text, "RequestJson" text, "Logged" timestamptz NOT NULL);
CREATE TABLE "Product" ("SKU" text PRIMARY KEY, "SkuName" text, "ListingName" text, "VendorName" text, "LastUpdated" timestamptz NOT NULL);
CREATE TABLE "SiteContent" ("Id" serial PRIMARY KEY, "Key" text, "Value" text);
CREATE TABLE "Company" ("CompanyId" numeric PRIMARY KEY, "Name" text, "EndCustomerId" text);
CREATE TABLE "EndUser" ("EnduserId" numeric, "EndUserName" text, "Email" text, "CompanyId" numeric,
    PRIMARY KEY ("EnduserId", "CompanyId"));
CREATE TABLE "Reseller" ("Email" text PRIMARY KEY);
CREATE TABLE "CompanyOrder" ("CompanyId" numeric NOT NULL, "RecordId" bigserial PRIMARY KEY, "Created" timestamp,
    "CreatedBy" text, "SalesOrderId" text);
CREATE TABLE "OrderHeader" ("OrderId" serial PRIMARY KEY, "OrderNumber" text, "OrderDate" timestamp, "OrderType" text,
    "EndUserName" text, "EndUserEmail" text, "TotalSalesPrice" numeric, "Status" text, "Domain" text,
    "CurrencySymbol" text, "CurrencyCode" text, "LastUpdated" timestamp, "OrderJson" text, "PONumber" text,
    "EndUserPONumber" text);
CREATE TABLE "OrderLine" ("SubscriptionId" uuid PRIMARY KEY, "OrderNumber" text, "SkuName" text, "SKU" text,
    "Quantity" text, "MappingStatus" text, "LineStatus" text, "CreatedDate" timestamp, "UnitPrice" text,
    "MarkUpPercentage" float8, "SeatLimit" float8, "TaxStatus" text, "SeatLimitStartTime" timestamp,
    "SeatLimitEndTime" timestamp, "SeatCounter" int);

CREATE FUNCTION "procGetEndUserCompany"(email text)
RETURNS TABLE ("Name" text, "EndCustomerId" text) LANGUAGE sql AS $$
    SELECT c."Name", c."EndCustomerId" FROM "EndUser" u JOIN "Company" c ON c."CompanyId" = u."CompanyId"
    WHERE u."Email" = email ORDER BY c."Name"
$$;

-- Every line of every order that CompanyOrder links to the company; no NULL seat data.
CREATE FUNCTION "procGetUserSubscriptions"(company_id numeric, company_name text)
RETURNS TABLE ("Domain" text, "OrderNumber" text, "SkuName" text, "SKU" text, "Quantity" text,
    "SubscriptionId" uuid, "Company" text, "MappingStatus" text, "LineStatus" text, "CreatedDate" timestamp,
    "PONumber" text, "Status" text, "OrderDate" timestamp, "MaxRows" int, "UnitPrice" text,
    "MarkUpPercentage" float8, "SeatLimit" float8, "TaxStatus" text, "SeatLimitStartTime" timestamp,
    "SeatLimitEndTime" timestamp, "SeatCounter" int, "CurrencySymbol" text, "EndUserPONumber" text)
LANGUAGE sql AS $$
    SELECT h."Domain", h."OrderNumber", l."SkuName", l."SKU", l."Quantity", l."SubscriptionId", c."Name",
        l."MappingStatus", l."LineStatus", l."CreatedDate", h."PONumber", h."Status", h."OrderDate",
        (count(*) OVER ())::int, l."UnitPrice", l."MarkUpPercentage", COALESCE(l."SeatLimit", 0), l."TaxStatus",
        COALESCE(l."SeatLimitStartTime", '0001-01-01'), COALESCE(l."SeatLimitEndTime", '0001-01-01'),
        COALESCE(l."SeatCounter", 0), h."CurrencySymbol", h."EndUserPONumber"
    FROM "Company" c
    JOIN "CompanyOrder" co ON co."CompanyId" = c."CompanyId"
    JOIN "OrderHeader" h ON h."OrderNumber" = co."SalesOrderId"
    JOIN "OrderLine" l ON l."OrderNumber" = h."OrderNumber"
    WHERE c."CompanyId" = company_id OR c."Name" = company_name
    ORDER BY h."OrderNumber", l."SKU"
$$;
