-- GarvaTix schema in PostgreSQL's dialect. Loaded first by scripts/db.sh into database garvatix.
-- Text is citext because SQL Server compares text without regard to case; money and rates are
-- double precision because the program parses them as double.
create extension if not exists citext;

-- logins and rights (RightsImplementor)
create table login_types (
    lg_type_name citext primary key
);

create table ga_users (
    ga_username citext primary key,
    ga_password bytea not null,          -- SHA-1 of the ASCII password
    ga_usertype citext not null,
    ga_fullname citext,
    ga_state citext not null default 'active'
);

create table all_rights (
    access_code citext primary key,
    right_class citext not null,         -- 'form', 'report' or 'account'
    right_detail citext not null,
    menu_item_name citext,
    access_btn_name citext,
    access_rpt_radio_name citext,
    posting_class citext,
    access_type citext
);

create table login_rights (
    lg_type_name citext not null,
    access_code citext not null,         -- all_rights.access_code, or search_tables.table_id for code_type 's'
    code_type citext not null,           -- 'f', 'r', 'a' or 's'
    uploaded boolean not null default false
);

create table search_tables (
    table_id citext primary key,
    user_friendly_tablename citext not null
);

-- savings clients
create table agents (
    agent_code citext primary key,
    surname citext,
    onames citext,
    sex citext,
    dob date,
    start_date date,
    station citext,
    telephone citext,
    email citext,
    current_address citext
);

create table customers (
    customer_id citext primary key,
    serial_no citext,
    surname citext,
    onames citext,
    sex citext,
    dob date,
    marital citext,
    telephone citext,
    email citext,
    home_address citext,
    agent_name citext,
    planned_contribution double precision,
    payment_freq citext,
    business_address citext,
    occupation citext,
    region citext,
    branch_name citext,
    customer_state citext,
    record_date timestamp
);

create table policies (
    policy_name citext not null,
    policy_state citext not null default 'active',
    annual_rate double precision,
    daily_rate double precision
);

create table customer_plan (
    customer_id citext not null,
    plan_name citext not null,
    plan_duration citext
);

create table daily_susu (
    customer_id citext not null,
    trans_date date,
    amount_paid double precision,
    receipt_no citext,
    recorded_by citext,
    recorded_date timestamp
);

create table customer_debits (
    customer_id citext not null,
    loan_id citext,                      -- set for a loan's debits, so editing the loan can remove them
    debit_date date,
    amount double precision,
    remark citext,
    recorded_by citext,
    record_date timestamp
);

create table special_credits (
    customer_id citext not null,
    credit_date date,
    amount double precision,
    remark citext,
    recorded_by citext,
    record_date timestamp
);

create table partial_withdrawals (
    customer_id citext not null,
    withdrawal_date date,
    amount double precision,
    recorded_by citext,
    record_date timestamp
);

-- loan-only clients
create table business_clients (
    client_id citext primary key,
    business_name citext,
    reg_date date,
    telephones citext,
    email citext,
    current_addr citext,
    current_loc citext,
    ceo citext,
    ceo_tel citext,
    contact_person citext,
    contact_person_tel citext,
    folder_addr citext,
    has_borrowing_default boolean not null default false,
    legal_investig_subject boolean not null default false,
    client_state citext not null default 'active'
);

create table loan_only_clients (
    client_id citext primary key,
    surname citext,
    onames citext,
    sex citext,
    dob date,
    pob citext,
    marital citext,
    telephones citext,
    email citext,
    nationality citext,
    residential_addr citext,
    resident_is citext,
    years_at_residence double precision,
    business_addr citext,
    personal_id_type citext,
    personal_id_no citext,
    pow citext,
    employment_status citext,
    religion citext,
    utility_type citext,
    dependent_children double precision,
    spouses_name citext,
    spouses_tel citext,
    spouses_addr citext,
    folder_addr citext,
    has_borrowing_default boolean not null default false,
    legal_investig_subject boolean not null default false,
    client_state citext not null default 'active'
);

-- banks and other institutions a client can name
create table clients_bankers (
    institution_name citext primary key,
    institution_type citext
);

create table client_bankers (
    client_id citext not null,
    institution_name citext not null
);

create table client_existing_liabilities (
    client_id citext not null,
    institution_name citext,
    loan_amount double precision,
    debt_balance double precision,
    due_date date
);

create table employers (
    client_id citext not null,
    account_type citext not null,        -- 'client' or 'spouse'
    employer_name citext,
    job_title citext,
    employment_type citext,
    emp_start_date date,
    net_monthly_income double precision,
    employer_tel citext,
    employer_email citext,
    employer_addr citext
);

create table client_other_income_sources (
    client_id citext not null,
    source_name citext,
    amount double precision,
    income_interval citext
);

-- loans
create table loan_id_info (
    last_loan_id integer not null
);

create table security_types (
    type_name citext not null
);

create table loans (
    loan_id citext primary key,
    customer_id citext not null,
    issue_date date,
    repayment_start_date date,
    loan_amount double precision,
    interest_rate double precision,
    per citext,
    interest_method citext,
    total_interest double precision,
    current_balance double precision,
    installments integer,                -- tenure
    amount_requested double precision,
    request_purpose citext,
    repayment_source citext,
    processing_charge double precision,
    repayment_interval citext,           -- repayment option
    security_type citext,
    security_value double precision,
    security_loc citext,
    loan_type citext
);

create table loan_payplan (
    loan_id citext not null,
    customer_id citext,
    month_date date,
    month_interest double precision,
    month_repayment double precision
);

create table loan_repayment (
    loan_id citext not null,
    payment_date date,
    amount_paid double precision,
    recorded_by citext,
    record_date timestamp
);

create table client_directors_guarantors (
    loan_id citext not null,
    surname citext,
    onames citext,
    sex citext,
    marital_status citext,
    pob citext,
    nationality citext,
    dob date,
    telephone citext,
    email citext,
    resident_addr citext,
    resident_status citext,
    years_at_residence double precision,
    business_addr citext,
    personal_id_type citext,
    personal_id_no citext,
    religion citext,
    place_of_worship citext
);

-- deleted records (searched by Supervisors)
create table deleted_agents (
    agent_code citext,
    surname citext,
    onames citext,
    sex citext,
    dob date,
    start_date date,
    telephone citext,
    email citext,
    current_address citext,
    station citext,
    delete_date timestamp
);

create table deleted_beneficiaries (
    customer_id citext,
    fullname citext,
    relation citext
);

create table deleted_customer_plan (
    customer_id citext,
    plan_name citext,
    plan_duration citext
);

create table deleted_customers (
    customer_id citext,
    serial_no citext,
    surname citext,
    onames citext,
    sex citext,
    dob date,
    marital citext,
    telephone citext,
    email citext,
    home_address citext,
    agent_name citext,
    planned_contribution double precision,
    payment_freq citext,
    business_address citext,
    occupation citext,
    region citext,
    branch_name citext,
    delete_date timestamp,
    deleted_by citext
);

create table deleted_daily_susu (
    customer_id citext,
    trans_date date,
    -- search_form's "Payment Date" field of "Deleted Payments" names this column
    payment_date date generated always as (trans_date) stored,
    amount_paid double precision,
    recorded_by citext,
    record_date timestamp,
    delete_date timestamp,
    deleted_by citext
);

create table deleted_loan_payplan (
    loan_id citext,
    customer_id citext,
    month_date date,
    month_interest double precision,
    month_repayment double precision
);

create table deleted_loans (
    loan_id citext,
    customer_id citext,
    issue_date date,
    repayment_start_date date,
    loan_amount double precision,
    interest_rate double precision,
    total_interest double precision,
    current_balance double precision,
    delete_date timestamp,
    deleted_by citext
);

create table deleted_partial_withdrawals (
    customer_id citext,
    withdrawal_date date,
    amount double precision,
    recorded_by citext,
    record_date timestamp,
    delete_date timestamp,
    deleted_by citext
);

-- set_interest_rate: records a plan's new rates; the row count tells the form it worked
create or replace function setInterestRate(annual_rate double precision, daily_rate double precision, plan_name citext)
returns int language sql as $$
    with changed as (
        update policies
        set annual_rate = setInterestRate.annual_rate, daily_rate = setInterestRate.daily_rate
        where policy_name = setInterestRate.plan_name
        returning 1)
    select count(*)::int from changed
$$;

-- rows the program cannot run without
insert into login_types(lg_type_name) values ('Supervisor');

insert into ga_users(ga_username, ga_password, ga_usertype, ga_fullname, ga_state)
values ('admin', decode('f865b53623b121fd34ee5426c792e5c33af8c227', 'hex'),  -- SHA-1 of admin123
        'Supervisor', 'System Supervisor', 'active');

insert into all_rights(access_code, right_class, right_detail, menu_item_name) values
    ('F01', 'form', 'Search Records', 'search_records_menu'),
    ('F02', 'form', 'Set Interest Rate', 'set_interest_rate_menu'),
    ('F03', 'form', 'New Policy Loan', 'new_policy_loan_menu'),
    ('F04', 'form', 'Edit Policy Loan', 'edit_policy_loan_menu'),
    ('F05', 'form', 'Edit Individual Loan Client', 'edit_individual_client_menu'),
    ('F06', 'form', 'Search Signed Files', 'search_files_menu'),
    ('F07', 'form', 'Assign User Rights', 'assign_rights_menu');

insert into search_tables(table_id, user_friendly_tablename) values
    ('S01', 'Agent Details'),
    ('S02', 'Client Debits'),
    ('S03', 'Client Details'),
    ('S04', 'Daily Susu'),
    ('S05', 'Deleted Agents'),
    ('S06', 'Deleted Beneficiaries'),
    ('S07', 'Deleted Clients'),
    ('S08', 'Deleted Investment Plans'),
    ('S09', 'Deleted Loan PayPlans'),
    ('S10', 'Deleted Loans'),
    ('S11', 'Deleted Partial Withdrawals'),
    ('S12', 'Deleted Payments'),
    ('S13', 'Investment Plan'),
    ('S14', 'Loan Only Business Clients'),
    ('S15', 'Loan Only Individual Clients'),
    ('S16', 'Loan Repayment'),
    ('S17', 'Loans'),
    ('S18', 'Partial Withdrawals'),
    ('S19', 'Special Credits');

insert into login_rights(lg_type_name, access_code, code_type)
select 'Supervisor', access_code, 'f' from all_rights where right_class = 'form'
union all
select 'Supervisor', table_id, 's' from search_tables;

insert into loan_id_info(last_loan_id) values (0);

insert into policies(policy_name, policy_state) values
    ('Edwa Nkosuo', 'active'),
    ('C - Plan', 'active'),
    ('Welfare Plan', 'active'),
    ('Fixed Deposit', 'active');
