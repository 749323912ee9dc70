/*
 * Gives each access class a small SQLite toolkit over the factory's connection, joining whatever
 * transaction the factory currently holds. Command builds and binds each statement, and Execute,
 * Scalar, ScalarInt, Insert and Table run it. List maps Table's rows onto objects by column name
 * through ConvertTo, and Single and With build on top of it.
 */
namespace DAL
{
    /// <summary>
    /// Runs SQL with positional parameters (@p0, @p1...) on the factory's connection and transaction.
    /// </summary>
    public abstract class DataAccessBase
    {
        protected readonly SQLDataAccessFactory factory;

        protected DataAccessBase(SQLDataAccessFactory factory)
        {
            this.factory = factory;
        }

        private SqliteCommand Command(string sql, object[] args)
        {
            SqliteCommand objCommand = factory.Connection.CreateCommand();
            objCommand.CommandText = sql;
            objCommand.Transaction = factory.Transaction;
            for (int i = 0; i < args.Length; i++)
            {
                // Arguments bind by position as @p0, @p1 and so on, and null becomes DBNull so
                // SQLite sees NULL.
                objCommand.Parameters.AddWithValue("@p" + i, args[i] ?? DBNull.Value);
            }
            return objCommand;
        }

        protected int Execute(string sql, params object[] args)
        {
            using (SqliteCommand objCommand = Command(sql, args))
            {
                return objCommand.ExecuteNonQuery();
            }
        }

        protected object Scalar(string sql, params object[] args)
        {
            using (SqliteCommand objCommand = Command(sql, args))
            {
                object objValue = objCommand.ExecuteScalar();
                // Both DBNull and an empty result reach callers as null.
                return objValue == DBNull.Value ? null : objValue;
            }
        }

        protected int ScalarInt(string sql, params object[] args) => Convert.ToInt32(Scalar(sql, args) ?? 0);

        protected int Insert(string sql, params object[] args)
        {
            Execute(sql, args);
            // Reads the last rowid on the same connection; if the statement inserted nothing, this
            // is the row the connection inserted before.
            return ScalarInt("SELECT last_insert_rowid()");
        }

        protected DataTable Table(string sql, params object[] args)
        {
            DataTable objTable = new DataTable();
            using (SqliteCommand objCommand = Command(sql, args))
            using (SqliteDataReader objReader = objCommand.ExecuteReader())
            {
                for (int i = 0; i < objReader.FieldCount; i++)
                {
                    // Columns are typed object, so values keep the provider's types, such as long,
                    // double or string, for ConvertTo to adapt. Two result columns with the same
                    // name make Columns.Add throw.
                    objTable.Columns.Add(objReader.GetName(i), typeof(object));
                }
                while (objReader.Read())
                {
                    object[] objValues = new object[objReader.FieldCount];
                    objReader.GetValues(objValues);
                    objTable.Rows.Add(objValues);
                }
            }
            return objTable;
        }

        protected List<T> List<T>(string sql, params object[] args) where T : new()
        {
            DataTable objTable = Table(sql, args);
            List<T> objList = new List<T>();
            foreach (DataRow objRow in objTable.Rows)
            {
                T objItem = new T();
                foreach (DataColumn objColumn in objTable.Columns)
                {
                    // Names match ignoring case. Columns without a writable property, and NULL
                    // values, are skipped and leave the object's defaults.
                    PropertyInfo objProperty = typeof(T).GetProperty(objColumn.ColumnName, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
                    if (objProperty != null && objProperty.CanWrite && objRow[objColumn] != DBNull.Value)
                    {
                        objProperty.SetValue(objItem, ConvertTo(objRow[objColumn], objProperty.PropertyType));
                    }
                }
                objList.Add(objItem);
            }
            return objList;
        }

        /// <summary>
        /// Example: the list '3,7' and the value 7 compare ',3,7,' with ',7,', and instr returns a
        /// nonzero position when the value is present.
        /// </summary>
        protected static string InList(string strList, string strColumn) => "instr(',' || " + strList + " || ',', ',' || " + strColumn + " || ',')";

        protected static T With<T>(T objEntity, Action<T> objFill)
        {
            objFill(objEntity);
            return objEntity;
        }

        /// <summary>
        /// Returns the first mapped row, or default(T), which is null for classes, when nothing
        /// matches.
        /// </summary>
        protected T Single<T>(string sql, params object[] args) where T : new() => List<T>(sql, args).FirstOrDefault();

        private static object ConvertTo(object value, Type type)
        {
            Type objType = Nullable.GetUnderlyingType(type) ?? type;
            if (objType.IsInstanceOfType(value))
            {
                return value;
            }
            if (objType == typeof(bool))
            {
                // A string counts as true only for '1', 'True' or 'true'; any other value converts
                // to an integer and is true when nonzero.
                return value is string ? value.Equals("1") || value.Equals("True") || value.Equals("true") : Convert.ToInt64(value) != 0;
            }
            if (objType == typeof(DateTime))
            {
                return DateTime.Parse(Convert.ToString(value, CultureInfo.InvariantCulture), CultureInfo.InvariantCulture);
            }
            if (objType.IsEnum)
            {
                return Enum.ToObject(objType, Convert.ToInt32(value));
            }
            return Convert.ChangeType(value, objType, CultureInfo.InvariantCulture);
        }
    }
}
