// The command a SQLite bind callback receives: the package's SQLiteCommand under the name this program uses.
global using CommandObject = System.Data.SQLite.SQLiteCommand;
