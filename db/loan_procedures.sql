-- Policy loan procedures called by dbase.reducing_balance/fixed_interest (loan_policy_frm saves with SaveLoanNew,
-- edit_loan_policy_frm with EditLoanNew). The repayment schedule rows are inserted by the program after the call.
-- p_guarantors holds '~'-separated '#'-records in the field order of edit_loan_policy_frm.setGuarantors.
-- Each returns the number of loans rows written (the command's row count).

create or replace function loan_guarantors(p_loan_id citext, p_guarantors citext) returns void
language plpgsql as $$
declare
    rec text;
    f text[];
begin
    foreach rec in array string_to_array(p_guarantors::text, '~') loop
        continue when trim(rec) = '';
        f := string_to_array(rec, '#');
        insert into client_directors_guarantors(loan_id, surname, onames, sex, marital_status, pob, nationality, dob,
            telephone, email, resident_addr, resident_status, years_at_residence, business_addr, personal_id_type,
            personal_id_no, religion, place_of_worship)
        values (p_loan_id, f[1], f[2], f[3], f[4], f[5], f[6], nullif(f[7], '')::date, f[8], f[9], f[10], f[11],
            nullif(f[12], '')::double precision, f[13], f[14], f[15], f[16], f[17]);
    end loop;
end $$;

create or replace function SaveLoanNew(p_customer_id citext, p_loan_id citext, p_interest_rate double precision,
    p_issue_date date, p_tenure integer, p_loan_amount double precision, p_repayment_start_date date, p_per citext,
    p_amount_requested double precision, p_request_purpose citext, p_repayment_source citext,
    p_processing_charge double precision, p_repayment_option citext, p_security_type citext,
    p_security_value double precision, p_security_location citext, p_loan_type citext, p_guarantors citext,
    p_interest_method citext, p_total_interest double precision, p_balance double precision)
returns int language plpgsql as $$
declare
    n int;
begin
    insert into loans(loan_id, customer_id, issue_date, repayment_start_date, loan_amount, interest_rate, per,
        interest_method, total_interest, current_balance, installments, amount_requested, request_purpose,
        repayment_source, processing_charge, repayment_interval, security_type, security_value, security_loc, loan_type)
    values (p_loan_id, p_customer_id, p_issue_date, p_repayment_start_date, p_loan_amount, p_interest_rate, p_per,
        p_interest_method, p_total_interest, p_balance, p_tenure, p_amount_requested, p_request_purpose,
        p_repayment_source, p_processing_charge, p_repayment_option, p_security_type, p_security_value,
        p_security_location, p_loan_type);
    get diagnostics n = row_count;
    perform loan_guarantors(p_loan_id, p_guarantors);
    -- loan_policy_frm.form_loan_id proposes the number after this one
    update loan_id_info set last_loan_id = substring(p_loan_id from 2)::int;
    return n;
end $$;

create or replace function EditLoanNew(p_customer_id citext, p_loan_id citext, p_interest_rate double precision,
    p_issue_date date, p_tenure integer, p_loan_amount double precision, p_repayment_start_date date, p_per citext,
    p_amount_requested double precision, p_request_purpose citext, p_repayment_source citext,
    p_processing_charge double precision, p_repayment_option citext, p_security_type citext,
    p_security_value double precision, p_security_location citext, p_loan_type citext, p_guarantors citext,
    p_interest_method citext, p_total_interest double precision, p_balance double precision)
returns int language plpgsql as $$
declare
    n int;
begin
    update loans set customer_id = p_customer_id, issue_date = p_issue_date, repayment_start_date = p_repayment_start_date,
        loan_amount = p_loan_amount, interest_rate = p_interest_rate, per = p_per, interest_method = p_interest_method,
        total_interest = p_total_interest, current_balance = p_balance, installments = p_tenure,
        amount_requested = p_amount_requested, request_purpose = p_request_purpose, repayment_source = p_repayment_source,
        processing_charge = p_processing_charge, repayment_interval = p_repayment_option, security_type = p_security_type,
        security_value = p_security_value, security_loc = p_security_location, loan_type = p_loan_type
    where loan_id = p_loan_id;
    get diagnostics n = row_count;
    -- the edit starts the loan afresh: its repayments, debits, old schedule and guarantors go
    delete from loan_repayment where loan_id = p_loan_id;
    delete from customer_debits where loan_id = p_loan_id;
    delete from loan_payplan where loan_id = p_loan_id;
    delete from client_directors_guarantors where loan_id = p_loan_id;
    perform loan_guarantors(p_loan_id, p_guarantors);
    return n;
end $$;
