-- Local database of Bench Studio GPU 2015 (SQLite, run by the SqlClient stand-in when the
-- database file is missing). Ids are given by the program (largest + 1), never by the database.
-- Computed columns are read only: Shared (published: IdTestGlobal > 0), CFR (comparable frame
-- rate, 1000 / (Average + Variability + Stuttering) in ms, 0 when the sum is 0), TexRate
-- (GTexel/s = base clock MHz * TMUs / 1000), PixRate (GPixel/s = base clock MHz * ROP_RBE / 1000),
-- MemBandwith (GB/s = effective memory clock MHz * bus width bits / 8 / 1000).

CREATE TABLE Tests (
    IdTest INT NOT NULL PRIMARY KEY,
    TestName NVARCHAR(50) NOT NULL,
    TestNote NVARCHAR(255),
    IdScene INT NOT NULL,
    SceneName NVARCHAR(50) NOT NULL,
    SceneNote NVARCHAR(255),
    SceneMainSettings NVARCHAR(50),
    SceneResolution NVARCHAR(12),
    SceneAA NVARCHAR(20),
    SceneAF NVARCHAR(20),
    SceneOtherSettings NVARCHAR(4000),
    SceneAPI NVARCHAR(20),
    TestTool NVARCHAR(20),
    IdGpu INT NOT NULL,
    GpuName NVARCHAR(50) NOT NULL,
    GpuNote NVARCHAR(255),
    GpuClock INT NOT NULL,
    GpuMemoryType NVARCHAR(20),
    GpuMemoryClock INT NOT NULL,
    GpuMemorySize INT NOT NULL,
    GpuDriver NVARCHAR(20),
    IdSystem INT NOT NULL,
    SystemName NVARCHAR(50) NOT NULL,
    SystemNote NVARCHAR(255),
    CpuName NVARCHAR(50) NOT NULL,
    CpuClock INT NOT NULL,
    CpuMemoryType NVARCHAR(50),
    CpuMemoryClock INT NOT NULL,
    CpuMemorySize INT NOT NULL,
    Motherboard NVARCHAR(50),
    HardDrive NVARCHAR(50),
    PowerSupply NVARCHAR(50),
    OsVersion NVARCHAR(20),
    Average FLOAT NOT NULL,
    Variability FLOAT NOT NULL,
    Stuttering FLOAT NOT NULL,
    AverageFps FLOAT NOT NULL,
    MinFps FLOAT NOT NULL,
    MaxFps FLOAT NOT NULL,
    PowerLoad FLOAT NOT NULL,
    NoiseLoad FLOAT NOT NULL,
    TempLoad FLOAT NOT NULL,
    GpuPrice FLOAT NOT NULL,
    Comments NVARCHAR(4000),
    GpuColor NVARCHAR(7) NOT NULL,
    TestDate DATETIME NOT NULL,
    IdTestGlobal INT NOT NULL DEFAULT 0,
    Shared BIT GENERATED ALWAYS AS (IdTestGlobal > 0) VIRTUAL,
    CFR FLOAT GENERATED ALWAYS AS (CASE WHEN Average + Variability + Stuttering = 0 THEN 0.0
        ELSE 1000.0 / (Average + Variability + Stuttering) END) VIRTUAL
);

CREATE TABLE TestData (
    IdTest INT NOT NULL PRIMARY KEY REFERENCES Tests (IdTest) ON DELETE CASCADE,
    FrameTimes VARBINARY
);

CREATE TABLE TestGPUs (
    IdGpu INT NOT NULL PRIMARY KEY,
    GpuName NVARCHAR(50) NOT NULL,
    GpuNote NVARCHAR(255),
    GpuBaseClock INT NOT NULL DEFAULT 0,
    GpuTurboClock INT NOT NULL DEFAULT 0,
    MemoryType NVARCHAR(20),
    MemorySize DECIMAL(10, 2) NOT NULL DEFAULT 0,
    MemoryClock INT NOT NULL DEFAULT 0,
    MemoryBusWidth INT NOT NULL DEFAULT 0,
    ChipMaker NVARCHAR(50),
    ChipName NVARCHAR(50),
    StreamProcessors INT NOT NULL DEFAULT 0,
    TMUs INT NOT NULL DEFAULT 0,
    ROP_RBE INT NOT NULL DEFAULT 0,
    Tdp INT NOT NULL DEFAULT 0,
    GpuPrice DECIMAL(10, 2) NOT NULL DEFAULT 0,
    GpuColor NVARCHAR(7),
    DateCreated DATETIME,
    TexRate FLOAT GENERATED ALWAYS AS (GpuBaseClock * TMUs / 1000.0) VIRTUAL,
    PixRate FLOAT GENERATED ALWAYS AS (GpuBaseClock * ROP_RBE / 1000.0) VIRTUAL,
    MemBandwith FLOAT GENERATED ALWAYS AS (MemoryClock * MemoryBusWidth / 8000.0) VIRTUAL
);

CREATE TABLE TestSystems (
    IdSystem INT NOT NULL PRIMARY KEY,
    SystemName NVARCHAR(50) NOT NULL,
    SystemNote NVARCHAR(255),
    OsVersion NVARCHAR(50),
    CpuName NVARCHAR(50) NOT NULL,
    CpuClock INT NOT NULL DEFAULT 0,
    MemoryType NVARCHAR(50),
    MemorySize DECIMAL(10, 2) NOT NULL DEFAULT 0,
    MemoryClock INT NOT NULL DEFAULT 0,
    Motherboard NVARCHAR(50),
    HardDrives NVARCHAR(50),
    PowerSupply NVARCHAR(50),
    DateCreated DATETIME
);

CREATE TABLE TestScenes (
    IdScene INT NOT NULL PRIMARY KEY,
    SceneName NVARCHAR(50) NOT NULL,
    SceneNote NVARCHAR(255),
    SceneMainSettings NVARCHAR(50),
    SceneResolution NVARCHAR(12),
    SceneAA NVARCHAR(20),
    SceneAF NVARCHAR(20),
    SceneOtherSettings NVARCHAR(4000),
    SceneAPI NVARCHAR(20)
);
