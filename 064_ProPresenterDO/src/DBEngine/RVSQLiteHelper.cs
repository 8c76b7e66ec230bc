/*
 * Registers a scalar SQLite function named RVSQLiteHelper that SQL text can call; it returns its
 * first argument's string form passed through UnicodeCharHelper.NormalizeAccentedChar.
 */
using System.Data.SQLite;
using ProPresenter.Common;

namespace ProPresenter.DO.DBEngine
{
    [SQLiteFunction(Name = "RVSQLiteHelper", FuncType = FunctionType.Scalar)]
    public class RVSQLiteHelper : SQLiteFunction
    {
        public override object Invoke(object[] args)
        { 
            // Arguments after the first are ignored.
            var strSearch = NormalizeAccentedChar(args[0].ToString());

            return strSearch;
        }
        public static string NormalizeAccentedChar(string args)
        {
            var strSearch = UnicodeCharHelper.NormalizeAccentedChar(args);


            return strSearch;
        }
    }
}
