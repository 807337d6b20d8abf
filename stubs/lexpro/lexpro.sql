-- Stands in for Lexpro, the books used before Melvinix Accounting: a small Lexpro company
-- database (only the ledger tables the history import reads), as pg_dump writes a plain SQL dump.
-- lexpro.backup beside it is the same database as a pgAdmin (custom-format) backup.
--
-- PostgreSQL database dump
--

\restrict KxTEgsBZ8wI22wZc4Fyizpa4QMldopOTp3Pa0dfSnzOOl4hD4QUGKKd8wN1HkRd

-- Dumped from database version 15.18 (Debian 15.18-0+deb12u1)
-- Dumped by pg_dump version 15.18 (Debian 15.18-0+deb12u1)

SET statement_timeout = 0;
SET lock_timeout = 0;
SET idle_in_transaction_session_timeout = 0;
SET client_encoding = 'UTF8';
SET standard_conforming_strings = on;
SELECT pg_catalog.set_config('search_path', '', false);
SET check_function_bodies = false;
SET xmloption = content;
SET client_min_messages = warning;
SET row_security = off;

SET default_tablespace = '';

SET default_table_access_method = heap;

--
-- Name: gl_accounts; Type: TABLE; Schema: public; Owner: -
--

CREATE TABLE public.gl_accounts (
    account_code character varying(20) NOT NULL,
    account_name character varying(100) NOT NULL
);


--
-- Name: gl_journal; Type: TABLE; Schema: public; Owner: -
--

CREATE TABLE public.gl_journal (
    line_id integer NOT NULL,
    trace_no integer NOT NULL,
    trans_date date NOT NULL,
    account_code character varying(20) NOT NULL,
    description character varying(100),
    reference character varying(30),
    amount numeric(15,2) NOT NULL
);


--
-- Name: TABLE gl_journal; Type: COMMENT; Schema: public; Owner: -
--

COMMENT ON TABLE public.gl_journal IS 'Stand-in for Lexpro: a small company ledger for the NortaBex history import.';


--
-- Name: gl_journal_line_id_seq; Type: SEQUENCE; Schema: public; Owner: -
--

CREATE SEQUENCE public.gl_journal_line_id_seq
    AS integer
    START WITH 1
    INCREMENT BY 1
    NO MINVALUE
    NO MAXVALUE
    CACHE 1;


--
-- Name: gl_journal_line_id_seq; Type: SEQUENCE OWNED BY; Schema: public; Owner: -
--

ALTER SEQUENCE public.gl_journal_line_id_seq OWNED BY public.gl_journal.line_id;


--
-- Name: gl_journal line_id; Type: DEFAULT; Schema: public; Owner: -
--

ALTER TABLE ONLY public.gl_journal ALTER COLUMN line_id SET DEFAULT nextval('public.gl_journal_line_id_seq'::regclass);


--
-- Data for Name: gl_accounts; Type: TABLE DATA; Schema: public; Owner: -
--

COPY public.gl_accounts (account_code, account_name) FROM stdin;
1000/000	Bank - current account
1100/000	Debtors control
2000/000	Creditors control
2100/000	VAT control
3000/000	Share capital
4000/000	Sales
5000/000	Cost of sales
6100/000	Rent
6200/000	Bank charges
\.


--
-- Data for Name: gl_journal; Type: TABLE DATA; Schema: public; Owner: -
--

COPY public.gl_journal (line_id, trace_no, trans_date, account_code, description, reference, amount) FROM stdin;
1	1	2025-03-01	1000/000	Capital introduced	DEP001	50000.00
2	1	2025-03-01	3000/000	Capital introduced	DEP001	-50000.00
3	2	2025-03-05	6100/000	Rent March	EFT001	8000.00
4	2	2025-03-05	2100/000	Rent March	EFT001	1200.00
5	2	2025-03-05	1000/000	Rent March	EFT001	-9200.00
6	3	2025-03-20	1100/000	Sales March	INV001	23000.00
7	3	2025-03-20	4000/000	Sales March	INV001	-20000.00
8	3	2025-03-20	2100/000	Sales March	INV001	-3000.00
9	4	2025-03-31	6200/000	Bank charges March	BANK03	85.50
10	4	2025-03-31	1000/000	Bank charges March	BANK03	-85.50
11	5	2025-04-10	5000/000	Stock purchase	GRV001	12000.00
12	5	2025-04-10	2100/000	Stock purchase	GRV001	1800.00
13	5	2025-04-10	2000/000	Stock purchase	GRV001	-13800.00
14	6	2025-04-15	1000/000	Receipt from debtors	REC001	15000.00
15	6	2025-04-15	1100/000	Receipt from debtors	REC001	-15000.00
16	7	2025-04-30	6200/000	Bank charges April	BANK04	92.00
17	7	2025-04-30	1000/000	Bank charges April	BANK04	-91.50
18	8	2026-02-26	2000/000	Payment to creditors	EFT002	13800.00
19	8	2026-02-26	1000/000	Payment to creditors	EFT002	-13800.00
\.


--
-- Name: gl_journal_line_id_seq; Type: SEQUENCE SET; Schema: public; Owner: -
--

SELECT pg_catalog.setval('public.gl_journal_line_id_seq', 19, true);


--
-- Name: gl_accounts gl_accounts_pkey; Type: CONSTRAINT; Schema: public; Owner: -
--

ALTER TABLE ONLY public.gl_accounts
    ADD CONSTRAINT gl_accounts_pkey PRIMARY KEY (account_code);


--
-- Name: gl_journal gl_journal_pkey; Type: CONSTRAINT; Schema: public; Owner: -
--

ALTER TABLE ONLY public.gl_journal
    ADD CONSTRAINT gl_journal_pkey PRIMARY KEY (line_id);


--
-- Name: gl_journal gl_journal_account_code_fkey; Type: FK CONSTRAINT; Schema: public; Owner: -
--

ALTER TABLE ONLY public.gl_journal
    ADD CONSTRAINT gl_journal_account_code_fkey FOREIGN KEY (account_code) REFERENCES public.gl_accounts(account_code);


--
-- PostgreSQL database dump complete
--

\unrestrict KxTEgsBZ8wI22wZc4Fyizpa4QMldopOTp3Pa0dfSnzOOl4hD4QUGKKd8wN1HkRd

