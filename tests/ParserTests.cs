/*
 * xUnit tests that run syntax_analysis on short source strings and check the text it accumulates
 * in res. The analyse helper gives each test that text, and in_order checks that derivation lines
 * appear in sequence. Tests check the token line, the derivation lines and whether res ends with
 * the success or failure message.
 */
using System;
using System.IO;
using Xunit;
namespace Recursive_descent_parser_beldario
{
    public class ParserTests
    {
        /// <summary>
        /// Last text of res after a successful analysis.
        /// </summary>
        const string done = "语法分析完成！";
        /// <summary>
        /// Text res ends with once a lexical or syntax error stops the analysis.
        /// </summary>
        const string fail = "出现错误，中止分析！";
        /// <summary>
        /// Covers precedence, parentheses and a while loop.
        /// </summary>
        const string sample = "{ a = 1 + b * (c - 2); while (a < 10) a = a + 1; }";

        static string analyse(string s)
        {
            syntax_analysis a = new syntax_analysis(s);
            a.analyse();
            return a.res;
        }

        /// <summary>
        /// Each line must be followed by CRLF, and each search starts where the previous match
        /// ended, so an earlier occurrence never counts.
        /// </summary>
        static void in_order(string res, params string[] lines)  //各行按顺序出现
        {
            int at = 0;
            foreach (string line in lines)
            {
                int i = res.IndexOf(line + "\r\n", at);
                Assert.True(i >= 0, "not found in order: " + line);
                at = i + line.Length;
            }
        }

        [Fact]
        public void start_prints_the_report_of_a_program_file()
        {
            string path = Path.GetTempFileName();
            File.WriteAllText(path, sample);
            TextWriter old = Console.Out;
            StringWriter output = new StringWriter();
            Console.SetOut(output);
            // The finally block restores the console and deletes the temporary file even if Main
            // throws, so later tests are not affected.
            try { Program.Main(new[] { path }); }
            finally { Console.SetOut(old); File.Delete(path); }
            Assert.Contains("词法分析结果如下：", output.ToString());
            // TrimEnd drops the trailing line break after the success message.
            Assert.EndsWith(done, output.ToString().TrimEnd());
        }

        [Fact]
        public void lexical_analysis_lists_tokens_once_then_the_heading()
        {
            string res = analyse("{ /* count */ while (n >= 10) n = n - 1; }");
            // The comment disappears, and identifiers and numbers print as id and num, with no
            // spaces between tokens.
            Assert.StartsWith("词法分析结果如下：\r\n{while(id>=num)id=id-num;}\r\n语法分析过程如下：\r\n", res);
            // Two parts from Split means the heading occurs exactly once.
            Assert.Equal(2, res.Split("语法分析过程如下：").Length);
        }

        [Fact]
        public void long_comment_word_and_program_fit_the_tables()  //注释、标识符长于20，单词多于100，样例多于1000字符
        {
            string s = "{ /* a comment longer than twenty characters */ counterOfTheLongLoop = 0;";
            // Each pass adds six tokens (n = n + i ;), giving 600 more tokens and well over 1000
            // characters.
            for (int i = 0; i < 100; i++) s += " n = n + " + i + ";";
            Assert.EndsWith(done, analyse(s + " }"));
        }

        [Theory]
        [InlineData("{ a = 1 # 2; }")]
        [InlineData("{ a = b | c; }")]
        public void lexical_error_gives_the_error_message_alone(string s)
        {
            // A lexical error yields only the failure line, with no token list or derivation.
            Assert.Equal(fail + "\r\n", analyse(s));
        }

        [Fact]
        public void syntax_analysis_derives_assignment_and_while()
        {
            string res = analyse(sample);
            in_order(res, "program --> block", "stmt --> id = expr;", "term1 --> * factor term1",
                "factor --> (expr)", "stmt --> while(bool) stmt", "bool --> expr < expr");
            Assert.EndsWith(done, res);
        }

        [Fact]
        public void syntax_error_stops_the_analysis()
        {
            string res = analyse("{ a = ; }");
            Assert.EndsWith(fail + "\r\n", res);
            Assert.DoesNotContain(done, res);
        }

        [Fact]
        public void if_statement_with_and_without_else()
        {
            string res = analyse("{ if (a) b = 1; else b = 2; while (n) n = n - 1; }");
            in_order(res, "bool --> expr", "stmt --> if(bool) stmt else stmt");
            Assert.EndsWith(done, res);
            res = analyse("{ if (a < b) a = b; }");
            in_order(res, "bool --> expr < expr", "stmt --> {if(bool) stmt");
            Assert.EndsWith(done, res);
        }

        [Fact]
        public void do_while_statement_ends_at_its_condition()
        {
            // The condition has no trailing semicolon, and break is accepted directly before the
            // closing brace.
            string res = analyse("{ do { a = a - 1; } while (a > 0) break }");
            in_order(res, "stmt --> do stmt while(bool)", "bool --> expr > expr", "stmts --> stmt stmts", "stmt --> break");
            Assert.EndsWith(done, res);
        }
    }
}
