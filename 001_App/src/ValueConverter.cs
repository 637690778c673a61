// The value converter the SQLite bind/read callbacks receive: the package's SQLiteConvert under the name this program uses.
global using ValueConverter = System.Data.SQLite.SQLiteConvert;
