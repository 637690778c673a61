// The reader a SQLite read callback receives: the package's SQLiteDataReader under the name this program uses.
global using ReaderObject = System.Data.SQLite.SQLiteDataReader;
