-- The tables of the database nyx that the web export reads, and its procedure.
CREATE TABLE IF NOT EXISTS Marcas (id INT PRIMARY KEY, nombre VARCHAR(100));
CREATE TABLE IF NOT EXISTS Lineas (id INT PRIMARY KEY, nombre VARCHAR(100));
CREATE TABLE IF NOT EXISTS Extensiones (id INT PRIMARY KEY, nombre VARCHAR(100));
CREATE TABLE IF NOT EXISTS Articulos (id INT PRIMARY KEY, nombre VARCHAR(100), marca INT, linea INT);
CREATE TABLE IF NOT EXISTS Caracteristicas (id INT PRIMARY KEY, articulo INT, nombre VARCHAR(100));
CREATE TABLE IF NOT EXISTS Existencias (articulo INT, sucursal INT, cantidad INT, PRIMARY KEY (articulo, sucursal));
CREATE TABLE IF NOT EXISTS sucursales (id INT PRIMARY KEY, nombre VARCHAR(100), region INT);
CREATE TABLE IF NOT EXISTS Regiones (id INT PRIMARY KEY, nombre VARCHAR(100));

DROP PROCEDURE IF EXISTS Reportes_ExportacionWeb2;
DELIMITER //
CREATE PROCEDURE Reportes_ExportacionWeb2()
BEGIN
    SELECT * FROM Marcas;
    SELECT * FROM Lineas;
    SELECT * FROM Extensiones;
    SELECT * FROM Articulos;
    SELECT * FROM Caracteristicas;
    SELECT * FROM Existencias;
    SELECT * FROM sucursales;
    SELECT * FROM Regiones;
END //
DELIMITER ;
