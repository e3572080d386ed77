-- GALLANIX Automation configuration database.
-- Build with: sqlite3 Database.db3 < Database.sql
-- One table per table the program reads, with exactly the columns its queries read
-- (plus SequenceNo where they order by it) and a small sample site.
-- Subnet/device ids, channel numbers, zone/source ids, temperatures and the first
-- command parameter are parsed as bytes (0..255), flags are 1 (yes) / 0 (no).

BEGIN;

-- ---------------------------------------------------------------- site
CREATE TABLE project_name (
    ProjectName TEXT
);

CREATE TABLE generation (
    GenerationNo INTEGER
);

-- Systems shown on the home page, IDs are fixed by the program -
-- 1 lighting, 2 HVAC, 3 music, 4 security, 5 macro, 6 shade, 7 camera, 8 service, 9 pump.
CREATE TABLE system_define (
    SystemID INTEGER PRIMARY KEY,
    SystemName TEXT,
    IconNormalName TEXT,
    IconSelectedName TEXT,
    IsVisible INTEGER,
    SequenceNo INTEGER
);

CREATE TABLE floor_and_area_define (
    FloorOrAreaID INTEGER PRIMARY KEY,
    Name TEXT,
    HasLight INTEGER,
    HasAC INTEGER,
    HasShade INTEGER,
    HasFunctionOfShadeStop INTEGER,
    SequenceNo INTEGER
);

-- ---------------------------------------------------------------- lighting
CREATE TABLE light_channels (
    FloorOrAreaID INTEGER,
    SubnetID INTEGER,
    DeviceID INTEGER,
    ChannelNo INTEGER,
    DelayMillisecondAfterSend INTEGER,
    CanDim INTEGER,
    SequenceNo INTEGER
);

-- ---------------------------------------------------------------- HVAC
CREATE TABLE hvac_DLP_address (
    FloorOrAreaID INTEGER,
    SubnetIDOfDLP INTEGER,
    DeviceIDOfDLP INTEGER,
    DelayMillisecondAfterSend INTEGER,
    SequenceNo INTEGER
);

CREATE TABLE hvac_base_settings (
    CoolTemperatureFrom INTEGER,
    CoolTemperatureTo INTEGER,
    ExistHeat INTEGER,
    HeatTemperatureFrom INTEGER,
    HeatTemperatureTo INTEGER,
    TemperatureUnit TEXT,
    DefaultCoolTemperature INTEGER,
    DefaultHeatTemperature INTEGER
);

-- ---------------------------------------------------------------- music
CREATE TABLE music_zone_define (
    ZoneID INTEGER PRIMARY KEY,
    ZoneName TEXT
);

CREATE TABLE music_source_define (
    SourceNo INTEGER PRIMARY KEY,
    SourceName TEXT
);

CREATE TABLE music_address (
    SubnetID INTEGER,
    DeviceID INTEGER
);

-- ---------------------------------------------------------------- security
-- The column name SelectedlIconName (sic) is what the program reads.
CREATE TABLE security_mode_alarm (
    SecurityID INTEGER PRIMARY KEY,
    ModeName TEXT,
    NormalIconName TEXT,
    SelectedlIconName TEXT,
    NeedPasswordToExecute INTEGER,
    SequenceNo INTEGER
);

CREATE TABLE security_password (
    password TEXT
);

-- Bus commands: CommandTypeID is one of the CONST_CMD_TYPE_* values of CONST.cs.
CREATE TABLE security_commands (
    SecurityID INTEGER,
    SubnetID INTEGER,
    DeviceID INTEGER,
    CommandTypeID INTEGER,
    FirstParameter INTEGER,
    SecondParameter INTEGER,
    ThirdParameter INTEGER,
    DelayMillisecondAfterSend INTEGER,
    SequenceNo INTEGER
);

-- ---------------------------------------------------------------- macros
CREATE TABLE macro_name (
    MacroID INTEGER PRIMARY KEY,
    MacroName TEXT,
    NormalIconName TEXT,
    SelectedIconName TEXT,
    SequenceNo INTEGER
);

CREATE TABLE macro_commands (
    MacroID INTEGER,
    SubnetID INTEGER,
    DeviceID INTEGER,
    CommandTypeID INTEGER,
    FirstParameter INTEGER,
    SecondParameter INTEGER,
    ThirdParameter INTEGER,
    DelayMillisecondAfterSend INTEGER,
    SequenceNo INTEGER
);

-- ---------------------------------------------------------------- shades
-- ShadeControlType: 1 open, 2 close, 0 stop.
CREATE TABLE shade_commands (
    FloorAndAreaID INTEGER,
    ShadeControlType INTEGER,
    SubnetID INTEGER,
    DeviceID INTEGER,
    CommandTypeID INTEGER,
    FirstParameter INTEGER,
    SecondParameter INTEGER,
    ThirdParameter INTEGER,
    DelayMillisecondAfterSend INTEGER,
    SequenceNo INTEGER
);

-- ---------------------------------------------------------------- cameras, service, pumps
CREATE TABLE camera (
    ID INTEGER PRIMARY KEY,
    Remark TEXT,
    URLOfJPEG TEXT,
    UserName TEXT,
    Password TEXT,
    SequenceNo INTEGER
);

CREATE TABLE service_define (
    ServiceName TEXT,
    SequenceNo INTEGER
);

CREATE TABLE pump_define (
    PumpID INTEGER PRIMARY KEY,
    PumpName TEXT,
    PicName TEXT,
    SequenceNo INTEGER
);

-- ================================================================ sample site

INSERT INTO project_name (ProjectName) VALUES ('GALLANIX Demo Home');

INSERT INTO generation (GenerationNo) VALUES (4);

INSERT INTO system_define (SystemID, SystemName, IconNormalName, IconSelectedName, IsVisible, SequenceNo) VALUES
    (1, 'Lighting', 'lighting.jpg', 'lighting_selected.jpg', 1, 1),
    (2, 'HVAC',     'hvac.jpg',     'hvac_selected.jpg',     1, 2),
    (3, 'Music',    'music.jpg',    'music_selected.jpg',    1, 3),
    (4, 'Security', 'security.jpg', 'security_selected.jpg', 1, 4),
    (5, 'Macro',    'macro.jpg',    'macro_selected.jpg',    1, 5),
    (6, 'Shades',   'shades.jpg',   'shades_selected.jpg',   1, 6),
    (7, 'Cameras',  'cameras.jpg',  'cameras_selected.jpg',  1, 7),
    (8, 'Service',  'service.jpg',  'service_selected.jpg',  1, 8),
    (9, 'Pumps',    'pumps.jpg',    'pumps_selected.jpg',    1, 9);

INSERT INTO floor_and_area_define (FloorOrAreaID, Name, HasLight, HasAC, HasShade, HasFunctionOfShadeStop, SequenceNo) VALUES
    (1, 'Ground Floor', 1, 1, 1, 1, 1),
    (2, 'First Floor',  1, 1, 1, 0, 2);

-- Light channels: dimmer at subnet 1, device 100.
INSERT INTO light_channels (FloorOrAreaID, SubnetID, DeviceID, ChannelNo, DelayMillisecondAfterSend, CanDim, SequenceNo) VALUES
    (1, 1, 100, 1, 0, 1, 1),
    (1, 1, 100, 2, 0, 0, 2),
    (2, 1, 100, 3, 0, 1, 1);

-- One DLP panel per floor.
INSERT INTO hvac_DLP_address (FloorOrAreaID, SubnetIDOfDLP, DeviceIDOfDLP, DelayMillisecondAfterSend, SequenceNo) VALUES
    (1, 1, 50, 0, 1),
    (2, 1, 51, 0, 1);

INSERT INTO hvac_base_settings (CoolTemperatureFrom, CoolTemperatureTo, ExistHeat, HeatTemperatureFrom, HeatTemperatureTo, TemperatureUnit, DefaultCoolTemperature, DefaultHeatTemperature) VALUES
    (16, 30, 1, 16, 30, 'C', 24, 22);

INSERT INTO music_zone_define (ZoneID, ZoneName) VALUES
    (1, 'Living Room'),
    (2, 'Kitchen');

-- Five sources: two pages of four.
INSERT INTO music_source_define (SourceNo, SourceName) VALUES
    (1, 'FM Radio'),
    (2, 'iPod'),
    (3, 'CD'),
    (4, 'Server'),
    (5, 'AUX');

INSERT INTO music_address (SubnetID, DeviceID) VALUES (1, 30);

INSERT INTO security_mode_alarm (SecurityID, ModeName, NormalIconName, SelectedlIconName, NeedPasswordToExecute, SequenceNo) VALUES
    (1, 'Away',   'away.jpg',   'away_selected.jpg',   1, 1),
    (2, 'Night',  'night.jpg',  'night_selected.jpg',  1, 2),
    (3, 'Disarm', 'disarm.jpg', 'disarm_selected.jpg', 0, 3);

INSERT INTO security_password (password) VALUES ('1234');

-- Security module at subnet 1, device 80, type 11 = security mode (p1 area, p2 mode).
INSERT INTO security_commands (SecurityID, SubnetID, DeviceID, CommandTypeID, FirstParameter, SecondParameter, ThirdParameter, DelayMillisecondAfterSend, SequenceNo) VALUES
    (1, 1, 80, 11, 1, 1, 0, 0, 1),
    (2, 1, 80, 11, 1, 2, 0, 0, 1),
    (3, 1, 80, 11, 1, 3, 0, 0, 1);

INSERT INTO macro_name (MacroID, MacroName, NormalIconName, SelectedIconName, SequenceNo) VALUES
    (1, 'All Lights On', 'all_lights_on.jpg', 'all_lights_on_selected.jpg', 1),
    (2, 'Good Night',    'good_night.jpg',    'good_night_selected.jpg',    2);

-- Macro 1: scene 1 of area 1 (type 0) then channel 1 to 100% (type 4, running time 0).
INSERT INTO macro_commands (MacroID, SubnetID, DeviceID, CommandTypeID, FirstParameter, SecondParameter, ThirdParameter, DelayMillisecondAfterSend, SequenceNo) VALUES
    (1, 1, 100, 0, 1, 1,   0, 0, 1),
    (1, 1, 100, 4, 1, 100, 0, 0, 2);

-- Curtain controller at subnet 1, device 60, type 7 = curtain (p1 curtain, p2 0 stop / 1 open / 2 close).
INSERT INTO shade_commands (FloorAndAreaID, ShadeControlType, SubnetID, DeviceID, CommandTypeID, FirstParameter, SecondParameter, ThirdParameter, DelayMillisecondAfterSend, SequenceNo) VALUES
    (1, 1, 1, 60, 7, 1, 1, 0, 0, 1),
    (1, 2, 1, 60, 7, 1, 2, 0, 0, 1),
    (1, 0, 1, 60, 7, 1, 0, 0, 0, 1),
    (2, 1, 1, 60, 7, 2, 1, 0, 0, 1),
    (2, 2, 1, 60, 7, 2, 2, 0, 0, 1);

INSERT INTO camera (ID, Remark, URLOfJPEG, UserName, Password, SequenceNo) VALUES
    (1, 'Front Door', 'http://127.0.0.1:8000/camera.jpg', NULL, NULL, 1);

INSERT INTO service_define (ServiceName, SequenceNo) VALUES
    ('Room Cleaning', 1),
    ('Laundry', 2);

INSERT INTO pump_define (PumpID, PumpName, PicName, SequenceNo) VALUES
    (1, 'Garden Pump', 'pump.jpg', 1),
    (2, 'Pool Pump',   'pump.jpg', 2);

COMMIT;
