-- The databases of the MariaDB stand-in and the login the shipped appsettings.json uses.
CREATE DATABASE IF NOT EXISTS unicorn CHARACTER SET utf8mb4;
CREATE DATABASE IF NOT EXISTS licence CHARACTER SET utf8mb4;
-- The JTL-Wawi: its tables are also named dbo.tName, so the database is dbo.
CREATE DATABASE IF NOT EXISTS dbo CHARACTER SET utf8mb4;
CREATE USER IF NOT EXISTS 'unicorn'@'%' IDENTIFIED BY 'unicorn';
CREATE USER IF NOT EXISTS 'unicorn'@'localhost' IDENTIFIED BY 'unicorn';
GRANT ALL ON unicorn.* TO 'unicorn'@'%', 'unicorn'@'localhost';
GRANT ALL ON licence.* TO 'unicorn'@'%', 'unicorn'@'localhost';
GRANT ALL ON dbo.* TO 'unicorn'@'%', 'unicorn'@'localhost';
