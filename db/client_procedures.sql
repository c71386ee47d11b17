-- edit_loan_client_indiv_frm: updates an individual client and replaces its bankers, employers (client and spouse),
-- other income sources and existing liabilities. The lists are '~'-separated records ('#'-separated fields, in the
-- order the form builds them; a trailing '~' and empty parts are skipped). Returns the client rows updated.
create or replace function editIndividualClients(
    clientId citext, editedBy text, surname text, onames text, sex text, marital text, dob date, pob text,
    nationality text, telephones text, email text, residentAddr text, residentIs text, yearsAtResident double precision,
    businessAddr text, personalIdType text, personalIdNo text, religion text, pow text, children double precision,
    utilityType text, curEmployment text, spouseName text, spouseTel text, spouseAddr text, folderAddr text,
    hasBorrowingDefault boolean, legalInvestigSubject boolean, clientBankers text, clientEmployers text,
    clientSpousesEmployers text, clientOtherIncomeSources text, clientExistingLiabilities text)
returns int language plpgsql as $$
#variable_conflict use_variable
declare
    cid citext;
begin
    update loan_only_clients
    set surname = surname, onames = onames, sex = sex, marital = marital, dob = dob, pob = pob,
        nationality = nationality, telephones = telephones, email = email, residential_addr = residentAddr,
        resident_is = residentIs, years_at_residence = yearsAtResident, business_addr = businessAddr,
        personal_id_type = personalIdType, personal_id_no = personalIdNo, religion = religion, pow = pow,
        dependent_children = children, utility_type = utilityType, employment_status = curEmployment,
        spouses_name = spouseName, spouses_tel = spouseTel, spouses_addr = spouseAddr, folder_addr = folderAddr,
        has_borrowing_default = hasBorrowingDefault, legal_investig_subject = legalInvestigSubject
    where client_id = clientId
    returning client_id into cid;
    if not found then
        return 0;
    end if;

    -- the related rows carry the client's id as stored, since the form matches them to it case-sensitively
    delete from client_bankers where client_id = cid;
    insert into client_bankers(client_id, institution_name)
    select cid, r from unnest(string_to_array(clientBankers, '~')) r where btrim(r) <> '';

    delete from employers where client_id = cid;
    insert into employers(client_id, account_type, employer_name, job_title, employment_type, emp_start_date,
                          net_monthly_income, employer_tel, employer_email, employer_addr)
    select cid, e.account_type, f[1], f[2], f[3], nullif(f[4], '')::date, nullif(f[5], '')::double precision, f[6], f[7], f[8]
    from (select 'client' account_type, clientEmployers list union all select 'spouse', clientSpousesEmployers) e
         cross join lateral unnest(string_to_array(e.list, '~')) r
         cross join lateral string_to_array(r, '#') f
    where btrim(r) <> '';

    delete from client_other_income_sources where client_id = cid;
    insert into client_other_income_sources(client_id, source_name, amount, income_interval)
    select cid, f[1], nullif(f[2], '')::double precision, f[3]
    from unnest(string_to_array(clientOtherIncomeSources, '~')) r cross join lateral string_to_array(r, '#') f
    where btrim(r) <> '';

    delete from client_existing_liabilities where client_id = cid;
    insert into client_existing_liabilities(client_id, institution_name, loan_amount, debt_balance, due_date)
    select cid, f[1], nullif(f[2], '')::double precision, nullif(f[3], '')::double precision, nullif(f[4], '')::date
    from unnest(string_to_array(clientExistingLiabilities, '~')) r cross join lateral string_to_array(r, '#') f
    where btrim(r) <> '';

    return 1;
end
$$;
