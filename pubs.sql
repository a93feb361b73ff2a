create table authors (au_id text);
insert into authors values ('172-32-1176'), ('213-46-8915'), ('238-95-7766');
create table jobs (job_id integer);
insert into jobs values (1), (2), (3), (4);
