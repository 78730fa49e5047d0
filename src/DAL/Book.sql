-- Schema of the database Book (SQL Server): create the database Book, then run this in it.
create table authors (
    A_ID int identity(1,1) primary key,
    [first name] nvarchar(50),
    [last name] nvarchar(50)
);
create table publisher (
    p_ID int identity(1,1) primary key,
    [p name] nvarchar(50)
);
create table Title (
    ISBN nvarchar(50) primary key,
    title nvarchar(100),
    [copy right] nvarchar(50),
    price float,
    p_id int
);
create table AuthorsISBN (
    A_ID int,
    isbn nvarchar(50)
);
