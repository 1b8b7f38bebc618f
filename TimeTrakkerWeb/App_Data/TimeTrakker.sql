CREATE TABLE Customers (Pk INTEGER PRIMARY KEY AUTOINCREMENT, Company TEXT);
INSERT INTO Customers (Company) VALUES ('West Wind'), ('Acme'), ('Northwind');
