/*
 * Checks SQL text with the ScriptDom T-SQL parser and reports the outcome as a SqlParseResult or a
 * bool. SqlParseSelectControl and SqlParseWhereControl accept only one SELECT statement without
 * INTO. SqlParse accepts any script that parses. IsQueryHaveThisParameter looks for one variable
 * token. Each call builds its own parser and reader, so no state is shared between calls and they
 * may run in any order.
 */
using Microsoft.SqlServer.TransactSql.ScriptDom;
using System.Linq;
using System.IO;
using System.Collections.Generic;

namespace Mutabakat
{
    /// <summary>
    /// Checks user-written SQL with the SQL Server 2008 grammar. The true argument makes double
    /// quotes delimit identifiers, not strings. A null sql throws from StringReader before any
    /// parsing.
    /// </summary>
    public static class SqlParseHelper
    {
        public static SqlParseResult SqlParseSelectControl(string sql)
        {
            var parser = new TSql100Parser(true);
            IList<ParseError> parseErrors;
            using (StringReader sr = new StringReader(sql))
            {
                // Syntax problems do not throw here; they are returned through parseErrors, and
                // every branch below depends on that list's count.
                var fragment = parser.Parse(sr, out parseErrors);

                // On the failure path, every parse error becomes one line carrying its Message,
                // Line and Offset, and the lines are joined with CRLF. So two errors give a
                // two-line ErrorMessage.
                if (parseErrors.Count == 0)
                {
                    // Counting statements across all batches rejects empty input (zero) and
                    // several statements or GO-separated batches alike.
                    if (((TSqlScript)fragment).Batches.SelectMany(x => x.Statements).Count() != 1) return new SqlParseResult(false, "Sadece bir adet sorgu çalıştırabilirsiniz!");

                    // First() cannot throw here, because the count check above has already
                    // required exactly one statement.
                    var statement = ((TSqlScript)fragment).Batches.SelectMany(x => x.Statements).First();

                    // Any INTO token in the statement's own tokens rejects SELECT ... INTO, so
                    // only reading queries pass.
                    if (statement is SelectStatement && !statement.ScriptTokenStream.Any(x => x.TokenType == TSqlTokenType.Into))
                    {
                        return new SqlParseResult(true, "");
                    }
                    else
                        return new SqlParseResult(false, "Sadece Select cümleleri çalıştırabilirsiniz!");


                }
                else
                    return new SqlParseResult(false, string.Join("\r\n", parseErrors.Select(x => string.Format("Sql kodunda hata: Hata Mesajı:{0} Satır Numarası:{1} Sütun Numarası:{2}", x.Message, x.Line, x.Offset))));
            }
        }



        /// <summary>
        /// Checks syntax only: any number and kind of statements passes.
        /// </summary>
        public static SqlParseResult SqlParse(string sql)
        {
            var parser = new TSql100Parser(true);
            IList<ParseError> parseErrors;
            using (StringReader sr = new StringReader(sql))
            {
                // The returned fragment is discarded; only the error count decides the result, so
                // "DELETE FROM T" passes as long as it parses.
                parser.Parse(sr, out parseErrors);

                if (parseErrors.Count == 0)
                {


                    return new SqlParseResult(true, "");

                }
                else
                    return new SqlParseResult(false, string.Join("\r\n", parseErrors.Select(x => string.Format("Sql kodunda hata: Hata Mesajı:{0} Satır Numarası:{1} Sütun Numarası:{2}", x.Message, x.Line, x.Offset))));
            }
        }
        public static bool IsQueryHaveThisParameter(string sql, string parameterName)
        {
            var parser = new TSql100Parser(true);
            IList<ParseError> parseErrors;
            using (StringReader sr = new StringReader(sql))
            {
                var fragment = parser.Parse(sr, out parseErrors);
                if (parseErrors.Count > 0) return false;
                // String == is an ordinal, case-sensitive comparison, so "@tarih" in the SQL does
                // not match parameterName "Tarih".
                return ((TSqlScript)fragment).ScriptTokenStream.Any(x => x.TokenType == TSqlTokenType.Variable && x.Text == "@" + parameterName);
            }
        }

        /// <summary>
        /// Applies the same one-SELECT, no-INTO rules as SqlParseSelectControl.
        /// </summary>
        public static SqlParseResult SqlParseWhereControl(string sql)
        {
            var parser = new TSql100Parser(true);
            IList<ParseError> parseErrors;
            using (StringReader sr = new StringReader(sql))
            {
                var fragment = parser.Parse(sr, out parseErrors);

                if (parseErrors.Count == 0)
                {
                    // Same single-statement rule as in SqlParseSelectControl, so "SELECT 1; SELECT
                    // 2" is rejected here too.
                    if (((TSqlScript)fragment).Batches.SelectMany(x => x.Statements).Count() != 1) return new SqlParseResult(false, "Sadece bir adet sorgu çalıştırabilirsiniz!");

                    var statement = ((TSqlScript)fragment).Batches.SelectMany(x => x.Statements).First();

                    if (statement is SelectStatement && !statement.ScriptTokenStream.Any(x => x.TokenType == TSqlTokenType.Into))
                    {
                        return new SqlParseResult(true, "");
                    }
                    else
                        return new SqlParseResult(false, "Sadece Select cümleleri çalıştırabilirsiniz!");


                }
                else
                    return new SqlParseResult(false, string.Join("\r\n", parseErrors.Select(x => string.Format("Sql kodunda hata: Hata Mesajı:{0} Satır Numarası:{1} Sütun Numarası:{2}", x.Message, x.Line, x.Offset))));
            }
        }
        /// <summary>
        /// ErrorMessage is empty when Success is true.
        /// </summary>
        public class SqlParseResult
        {
            /// <summary>
            /// The parameters share the property names, so this. is needed to assign the properties
            /// rather than the parameters themselves.
            /// </summary>
            public SqlParseResult(bool Success, string ErrorMessage)
            {
                this.Success = Success;
                this.ErrorMessage = ErrorMessage;
            }
            public bool Success { get; set; }
            public string ErrorMessage { get; set; }
        }

    }

}
