CREATE TABLE TBLGroup (
    NameGroup nvarchar(50)
);

CREATE TABLE Anbar (
    id int IDENTITY(1,1) PRIMARY KEY,
    NameDorbin nvarchar(50),
    TedadV int,
    TedadKH int,
    NumberFaktor nvarchar(50),
    Froshande nvarchar(50),
    Kharidar nvarchar(50),
    DateV nvarchar(50),
    DateKH nvarchar(50),
    GeymatFi float,
    GeymatKol float,
    MablagDade float,
    MablagBagi float,
    DateTasviye nvarchar(50),
    Tel nvarchar(50),
    Address nvarchar(500),
    Tozih nvarchar(500),
    Image nvarchar(50),
    VK nvarchar(50),
    TM nvarchar(50)
);
