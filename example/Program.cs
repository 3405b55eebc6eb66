/*
 * Prints the second argument translated by the dialect the first argument names, and returns 0 on
 * success, 1 on a GSqlException and 2 on a wrong argument count. Enum.TryParse is case-sensitive,
 * so "gsql" fails it and goes to the name overload.
 */
using System;
using VALRELIO.Runtime.GSql.Client;
using VALRELIO.Runtime.GSql.Client.Translator;
using VALRELIO.Runtime.GSql.Dialect;
using VALRELIO.Runtime.GSql.Exception;

// Prints the translation of a GSql text for a database: Example GSQL|MSSQL|ORACLE "gsql text"
class Program
{
    static int Main(string[] args)
    {
        if (args.Length != 2)
        {
            Console.Error.WriteLine("usage: Example GSQL|MSSQL|ORACLE \"gsql text\"");
            return 2;
        }
        try
        {
            NativeDb db;
#pragma warning disable 612 // the name overload reports a name it does not know
            // Enum.TryParse also accepts a numeric string, so "5" reaches the enum overload even
            // if no member has that value.
            BaseDialect dialect = Enum.TryParse(args[0], out db)
                ? TranslatorFactory.GetTranslator(db) : TranslatorFactory.GetTranslator(args[0]);
#pragma warning restore 612
            Console.WriteLine(dialect.TranslateGSql(args[1]));
            return 0;
        }
        catch (GSqlException e)
        {
            Console.Error.WriteLine(e.Message);
            return 1;
        }
    }
}
