/*
 * Entry point: loads the whole source text and passes it to syntax_analysis, whose analyse call
 * produces the printed report.
 */
using System;
using System.IO;
namespace Recursive_descent_parser_beldario
{
    class Program
    {
        public static void Main(string[] args)  //程序文件名为第一个参数，无参数时读标准输入
        {
            string s = args.Length > 0 ? File.ReadAllText(args[0]) : Console.In.ReadToEnd();
            syntax_analysis a = new syntax_analysis(s);
            a.analyse();
        }
    }
}
