// The parameter a SQLite bind callback binds: the package's SQLiteParameter under the name this program uses.
global using ParameterObject = System.Data.SQLite.SQLiteParameter;
