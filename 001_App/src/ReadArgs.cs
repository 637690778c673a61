// The read-event arguments a SQLite read callback receives: the package's SQLiteReadEventArgs under the name this program uses.
global using ReadArgs = System.Data.SQLite.SQLiteReadEventArgs;
