/*
 * Breaks a source string into tokens and then checks the token stream against a small grammar of
 * blocks, statements and expressions by recursive descent, writing each step both to the console
 * and to res. The constructor copies the text into a zero-padded buffer. analyse() walks that
 * buffer with the cursor p and hands each token to alpha, digit, note or otherchar, which store a
 * token name in finaltable and an integer code in finaltableint at index final_num. If scanning
 * raised no error, analyse prints the tokens and calls program(). Each parse function picks its
 * production from finaltableint[finalnum] and moves finalnum forward through match. Once flagerror
 * is set, every parse function returns without doing anything.
 */
using System;
namespace Recursive_descent_parser_beldario
{
    /// <summary>
    /// All scanning and parsing state lives in fields that start at zero or empty and are never
    /// reset, so one instance handles exactly one input string.
    /// </summary>
    class syntax_analysis          //表达式
    {
        /// <summary>
        /// Holds the character just read; by then p already points one past it.
        /// </summary>
        char lookahead; //向前看字符
        public string res = "";
        char[] prog; //测试样例
        /// <summary>
        /// When a scan reads one character past the end of a token, it steps back with p-- so that
        /// analyse reads that character again.
        /// </summary>
        int p = 0;                   //prog测试样例指针，始终指向下一位，向前看缓冲点
        /// <summary>
        /// alpha compares whole words against these with a case-sensitive string.Compare, so "If"
        /// becomes an identifier.
        /// </summary>
        string[] keyword = { "if", "for", "else", "while", "do", "float", "int", "break" };
        string[] keywordtable;     //关键字符号表
        string[] re_keywordtable = new string[20];
        string[] digittable;       //常数符号表
        string[] re_digittable = new string[20];
        string[] otherchartable;   //其他符号表
        string[] re_otherchartable = new string[20];
        string[] idtable;          //标识符符号表
        string[] re_idtable = new string[20];
        string[] notetable;        //注释符号表
        /// <summary>
        /// Holds token names for the parser: identifiers become "id", constants become "num", and
        /// keywords and operators keep their own text. match compares its argument with these
        /// strings.
        /// </summary>
        string[] finaltable;      //总表

        /// <summary>
        /// Holds integer codes that run parallel to finaltable. The parser switches on these codes;
        /// for example "{x=3;}" yields 10, 1, 6, 99, 9, 11.
        /// </summary>
        int[] finaltableint;         //总表编码
        /// <summary>
        /// Scratch buffer for the current word. alpha reads it up to the first '\0', so it must be
        /// cleared by initialize before each token.
        /// </summary>
        char[] word;                 //整理好的单词
        int digit_num = 0;  //常数符号表中符号数
        int keyword_num = 0;//关键字符号表中符号数
        int otherchar_num = 0;//其他符号表中符号数
        int id_num = 0;//标识符表中符号数
        int note_num = 0;  //注释符号表中符号数
        /// <summary>
        /// Counts the tokens found so far and is also the next write index in both finaltable and
        /// finaltableint.
        /// </summary>
        int final_num = 0;  //总表中符号数
        /// <summary>
        /// The parser's cursor into the token tables; match is the only place that advances it.
        /// </summary>
        int finalnum = 0;
        /// <summary>
        /// Set by error(); a nonzero value after scanning stops analyse from parsing at all.
        /// </summary>
        int flag_error = 0;
        /// <summary>
        /// Set by match or factor when a syntax rule fails. Every parse function checks it first
        /// and returns if it is set.
        /// </summary>
        int flagerror = 0;

        public syntax_analysis(string s)
        {
            // The extra two slots hold an added newline and a trailing '\0'; for example "{}"
            // gives n = 4 and prog = '{', '}', '\n', '\0'. Each token uses at least one character,
            // so no token index reaches n.
            int n = s.Length + 2;  //每个单词至少一个字符，各表按测试样例长度分配
            prog = new char[n]; word = new char[n]; finaltable = new string[n]; finaltableint = new int[n];
            keywordtable = new string[n]; digittable = new string[n]; otherchartable = new string[n]; idtable = new string[n]; notetable = new string[n];
            // The '\0' left after the copied text is what analyse treats as the end of input.
            for (int i = 0; i < n; i++)
            {
                prog[i] = '\0';
            }
            char[] a = s.ToCharArray();
            int len = a.Length;
            // If the text does not end in a line break, a '\n' goes in the slot just after it; for
            // example "a" becomes 'a', '\n', '\0'. An empty string leaves prog as two '\0'
            // characters, so analyse stops at once and parsing fails on the first match("{").
            if (len > 0 && a[len - 1] != '\n' && a[len - 1] != '\r')
            {
                prog[len] = '\n';
            }
            for (int i = 0; i < len; i++)
            {
                prog[i] = a[i];
            }
        }

        void initialize() //初始化
        {
            for (int i = 0; i < word.Length; i++)
            {
                word[i] = '\0';
            }
        }

        public void analyse()
        {
            initialize();
            while (true)
            {
                // The first character of each token decides which scanner handles it.
                lookahead = prog[p++];
                if (isalpha(lookahead)) { alpha(); initialize(); } //字母开头
                else if (isdigit(lookahead)) { digit(); initialize(); } //数字开头
                else
                {
                    if (lookahead == '\t' || lookahead == ' ') continue;
                    else if (lookahead == '\n' || lookahead == 11 || lookahead == '\r')
                    {
                        continue;
                    }
                    else if (lookahead == '\0') { break; }
                    else if (lookahead == '/')
                    {  //识别注释
                        lookahead = prog[p++];
                        if (lookahead == '*') { note(); initialize(); }   //识别注释
                        else
                        {
                            p--;
                            finaltable[final_num] = "/";
                            otherchartable[otherchar_num++] = "/";
                            finaltableint[final_num++] = 2;//除号对应2
                            initialize();
                        }
                    }
                    else { otherchar(); initialize(); }
                }
            }
            //词法分析完之后，语法分析
            if (flag_error == 0 && flagerror == 0)
            {
                // Only reached when scanning flagged no error.
                print();
                program();
                // Success also requires that every token was consumed. For "{}x" the block matches
                // "{" and "}", but finalnum ends at 2 while final_num is 3, so neither the success
                // message nor an error message is printed.
                if (finalnum == final_num && flagerror == 0)
                {
                    Console.WriteLine("语法分析完成！");
                    res += "语法分析完成！";
                }
            }
            

        }

        bool isalpha(char ch)  //测试是否为字母
        {
            // Only ASCII letters count; an underscore or a non-ASCII letter goes to otherchar and
            // ends in error().
            if (ch >= 'a' && ch <= 'z' || (ch >= 'A' && ch <= 'Z'))
                return true;
            else
                return false;
        }

        bool isdigit(char ch) //测试是否为数字
        {
            if (ch >= '0' && ch <= '9')
                return true;
            else
                return false;
        }
        // 函数分析，识别关键字，标识符
        void alpha()
        {
            // Collects the first letter and any letters or digits that follow, then steps p back
            // over the character that stopped the scan. The string is rebuilt from word up to the
            // first '\0', which depends on initialize having cleared word beforehand.
            int i = 1, flag = 0;
            char ch = lookahead;
            word[0] = ch;
            ch = prog[p++];
            string s = "";
            while (isalpha(ch) || isdigit(ch))
            {
                word[i++] = ch;
                ch = prog[p++];
            }
            p--;
            i = 0;
            while (word[i] != '\0')
            {
                s += word[i].ToString();
                i++;
            }
            for (i = 0; i < keyword.Length; i++)
            {
                if (string.Compare(s, keyword[i]) == 0)
                {
                    flag = 1; Console.WriteLine("That's a keyword and the keyword is" + s);
                }
            }
            // The eight keyword tests are exclusive, so final_num goes up exactly once. Keywords
            // are coded in steps of 100, from 100 for "if" to 800 for "break".
            if (flag == 1)
            {
                keywordtable[keyword_num++] = s;
                finaltable[final_num] = s;
                if (string.Compare(s, "if") == 0)
                {
                    finaltableint[final_num++] = 100;//if对应100
                }
                if (string.Compare(s, "for") == 0)
                {
                    finaltableint[final_num++] = 200;//for对应200
                }
                if (string.Compare(s, "else") == 0)
                {
                    finaltableint[final_num++] = 300;//else对应300
                }
                if (string.Compare(s, "while") == 0)
                {
                    finaltableint[final_num++] = 400;//while对应400
                }
                if (string.Compare(s, "do") == 0)
                {
                    finaltableint[final_num++] = 500;//do对应500
                }
                if (string.Compare(s, "float") == 0)
                {
                    finaltableint[final_num++] = 600;//float对应600
                }
                if (string.Compare(s, "int") == 0)
                {
                    finaltableint[final_num++] = 700;//int对应700
                }
                if (string.Compare(s, "break") == 0)
                {
                    finaltableint[final_num++] = 800;//break对应800
                }
            }
            else
            {
                // The identifier's text is kept only in idtable; the parser sees the name "id"
                // with code 1.
                idtable[id_num++] = s;
                finaltable[final_num] = "id";
                finaltableint[final_num++] = 1;//标识符对应1
            }
        }
        //分析函数，识别常数

        void digit()
        {
            // Scans the same character set as alpha. If any letter appears after the leading
            // digit, the whole word becomes an identifier: "12ab" gets code 1, while "42" gets
            // "num" with code 99.
            int i = 1, flag = 0;
            char ch = lookahead;
            word[0] = ch;
            ch = prog[p++];
            while (isalpha(ch) || isdigit(ch))
            {
                word[i++] = ch;
                ch = prog[p++];
            }
            p--;
            // The string is built from the first i characters rather than up to the first '\0'.
            String s = new string(word, 0, i);
            i = 0;
            while (word[i] != '\0')    //识别出标识符
            {
                if (word[i] < '0' || word[i] > '9')
                {
                    flag = 1;
                }
                i++;
            }
            if (flag == 1)
            {
                idtable[id_num++] = s;
                finaltable[final_num] = "id";
                finaltableint[final_num++] = 1;
            }
            else           //常数符号
            {
                digittable[digit_num++] = s;
                finaltable[final_num] = "num";
                finaltableint[final_num++] = 99;//num对应99
            }
        }

        //分析函数，识别注释

        void note()//识别注释
        {
            char ch = lookahead;
            int i = 0;   //word index
            ch = prog[p++];
            while (true)
            {
                // For an unterminated comment, stepping back onto '\0' lets analyse read it again
                // and stop.
                if (ch == '\0') { error(); p--; break; }  //注释没有结束
                if (ch == '*')
                {
                    ch = prog[p++];
                    if (ch == '/') break;
                    else
                    {
                        p--;
                        word[i++] = '*';
                    }
                }
                else
                    word[i++] = ch;
                ch = prog[p++];
            }
            String s = new string(word, 0, i);
            notetable[note_num++] = s;
        }

        //分析函数，识别其它符号！  ！=  ==  ( )  ;  { }  ||  &&  + > < >= <=  *

        void otherchar()       //otherchar是由lookahead传过来得值
        {
            char ch;
            // Two-character operators look one character ahead and step back if it does not belong
            // to them. '|' and '&' must be doubled; otherwise error() is called and the next
            // character is read again. Scanning goes on after an error, but parsing is skipped.
            switch (lookahead)  //代换上word[0]=lookahead;
            {
                case '!':
                    ch = prog[p++];
                    if (ch == '=')
                    {
                        otherchartable[otherchar_num++] = "!=";
                        finaltable[final_num] = "!=";
                        finaltableint[final_num++] = 3;
                    }
                    else//如果'！'单独存在          
                    {
                        otherchartable[otherchar_num++] = "!";
                        finaltable[final_num] = "!";
                        finaltableint[final_num++] = 4;
                        p--;
                    }
                    break;
                case '=':
                    ch = prog[p++];
                    if (ch == '=')
                    {
                        otherchartable[otherchar_num++] = "==";
                        finaltable[final_num] = "==";
                        Console.WriteLine("That is ==");
                        finaltableint[final_num++] = 5;
                    }
                    else
                    {
                        otherchartable[otherchar_num++] = "=";
                        finaltable[final_num] = "=";
                        finaltableint[final_num++] = 6;
                        p--;
                    }
                    break;
                case '(':
                    otherchartable[otherchar_num++] = "(";
                    finaltable[final_num] = "(";
                    finaltableint[final_num++] = 7;
                    break;
                case ')':
                    otherchartable[otherchar_num++] = ")";
                    finaltable[final_num] = ")";
                    finaltableint[final_num++] = 8;
                    break;
                case ';':
                    otherchartable[otherchar_num++] = ";";
                    finaltable[final_num] = ";";
                    finaltableint[final_num++] = 9;
                    break;
                case '{':
                    otherchartable[otherchar_num++] = "{";
                    finaltable[final_num] = "{";
                    finaltableint[final_num++] = 10;
                    break;
                case '}':
                    otherchartable[otherchar_num++] = "}";
                    finaltable[final_num] = "}";
                    finaltableint[final_num++] = 11;
                    break;
                case '|':
                    ch = prog[p++];
                    if (ch == '|')
                    {
                        otherchartable[otherchar_num++] = "||";
                        finaltable[final_num] = "||";
                        finaltableint[final_num++] = 12;
                    }
                    else  //'|'后面跟的不是'|'，错误
                    {
                        error();
                        p--;
                    }
                    break;
                case '&':
                    ch = prog[p++];
                    if (ch == '&')
                    {
                        otherchartable[otherchar_num++] = "&&";
                        finaltable[final_num] = "&&";
                        finaltableint[final_num++] = 13;
                    }
                    else//'&'后面跟的不是'&'，错误
                    {
                        error();
                        p--;
                    }
                    break;
                case '+':
                    otherchartable[otherchar_num++] = "+";
                    finaltable[final_num] = "+";
                    finaltableint[final_num++] = 14;
                    break;
                case '>':
                    ch = prog[p++];
                    if (ch == '=')
                    {
                        otherchartable[otherchar_num++] = ">=";
                        finaltable[final_num] = ">=";
                        finaltableint[final_num++] = 15;
                    }
                    else//如果单独'>'存在，保存
                    {
                        otherchartable[otherchar_num++] = ">";
                        finaltable[final_num] = ">";
                        finaltableint[final_num++] = 16;
                        p--;
                    }
                    break;
                case '<':
                    ch = prog[p++];
                    if (ch == '=')
                    {
                        otherchartable[otherchar_num++] = "<=";
                        finaltable[final_num] = "<=";
                        finaltableint[final_num++] = 17;
                    }
                    else
                    {
                        otherchartable[otherchar_num++] = "<";
                        finaltable[final_num] = "<";
                        finaltableint[final_num++] = 18;
                        p--;
                    };
                    break;
                // Multiplication gets code 19, which term1 looks for.
                case '*':
                    finaltable[final_num] = "*";
                    finaltableint[final_num++] = 19;
                    break;
                case '-':
                    otherchartable[otherchar_num++] = "-";
                    finaltable[final_num] = "-";
                    finaltableint[final_num++] = 20;
                    break;
                // Any character not listed here, such as '#' or '_', sets the scan error.
                default:
                    error();
                    break;
            }
        }

        /// <summary>
        /// Also called by program after a failed parse, so both kinds of failure print the same
        /// message.
        /// </summary>
        void error() //--错误处理
        {
            flag_error = 1;
            Console.WriteLine("出现错误，中止分析！\n");
            res += "出现错误，中止分析！\r\n";
        }

        //输出结果

        void print() //输出结果
        {
            int i = 0;
            // Puts a code 0 after the last token, because the parse functions read
            // finaltableint[finalnum] even when finalnum equals final_num. Code 0 matches no case;
            // for example a missing '}' leads stmts into block, and match("{") then fails against
            // the empty finaltable slot there.
            finaltableint[final_num] = 0; //最后字符
            Console.WriteLine("词法分析结果如下：");
            res += "词法分析结果如下：\r\n";
            for (i = 0; i < final_num; i++)
            {
                
                Console.Write(finaltable[i]);
                res += finaltable[i];
            }
            Console.WriteLine("\n语法分析过程如下：");
            res += "\r\n语法分析过程如下：\r\n";
        }
        /// <summary>
        /// Starts the parse at the rule program → block. If the parse failed, error() reports it.
        /// </summary>
        void program()   //程序
        {
            Console.WriteLine("program --> block");
            res += "program --> block\r\n";
            block();
            if (flagerror == 1)
            {
                error();
            }
        }

        /// <summary>
        /// A block must be '{', a statement list, and then '}'.
        /// </summary>
        void block()   //块
        {
            if (flagerror == 1) { }
            else
            {
                Console.WriteLine("block --> {stmts}");
                res += "block --> {stmts}\r\n";
                match("{");
                stmts();
                match("}");
            }
        }

        /// <summary>
        /// A '}' (code 11) ends the list without consuming it; any other code parses one stmt and
        /// then recurses, so nesting depth grows with the number of statements. Each stmt either
        /// consumes a token or sets flagerror, so the recursion always ends.
        /// </summary>
        void stmts()   //语句串
        {
            if (flagerror == 1) { }
            else if (finaltableint[finalnum] == 11) //11对应'}'
            {
                Console.WriteLine("stmts --> null");
                res += "stmts --> null\r\n";
            }
            else
            {
                Console.WriteLine("stmts --> stmt stmts");
                res += "stmts --> stmt stmts\r\n";
                stmt();
                stmts();
            }
        }



        void stmt()   //语句
        {
            if (flagerror == 1) { }
            else
            {
                // Chooses the statement form by token code: 1 is assignment, 100 is if, 400 is
                // while, 500 is do-while, 800 is break. Any other code, including for, else, int
                // and float, is parsed as a block and so must begin with '{'.
                switch (finaltableint[finalnum])
                {
                    case 1:             /*stmt-->id=expr;*/
                        Console.WriteLine("stmt --> id = expr;");
                        res += "stmt --> id = expr;\r\n";
                        match("id");
                        match("=");
                        expr();
                        match(";");
                        break;
                    case 100:             /*stmt-->if(bool) stmt else stmt*/
                        match("if");
                        match("(");
                        bool1();
                        match(")");
                        stmt();
                        // Checked right after the inner stmt, so an "else" binds to the nearest
                        // unmatched if; for example "if(a) if(b) x=1; else x=2;" attaches the else
                        // to if(b).
                        if (string.Compare(finaltable[finalnum], "else") == 0)
                        {
                            Console.WriteLine("stmt --> if(bool) stmt else stmt");
                            res += "stmt --> if(bool) stmt else stmt\r\n";
                            match("else");
                            stmt();
                        }
                        else
                        {
                            Console.WriteLine("stmt --> {if(bool) stmt");
                            res += "stmt --> {if(bool) stmt\r\n";
                        }
                        break;
                    case 400:             /*stmt--> while(bool) stmt */
                        Console.WriteLine("stmt --> while(bool) stmt");
                        res += "stmt --> while(bool) stmt\r\n";
                        match("while");
                        match("(");
                        bool1();
                        match(")");
                        stmt();
                        break;
                    case 500:             /*stmt-->do stmt while(bool) */
                        Console.WriteLine("stmt --> do stmt while(bool)");
                        res += "stmt --> do stmt while(bool)\r\n";
                        match("do");
                        stmt();
                        match("while");
                        match("(");
                        bool1();
                        match(")");
                        break;
                    case 800:             /*stmt-->break      */
                        Console.WriteLine("stmt --> break");
                        res += "stmt --> break\r\n";
                        match("break");
                        break;
                    default:
                        Console.WriteLine("stmt --> block");
                        res += "stmt --> block\r\n";
                        block();
                        break;
                }
            }
        }



        /// <summary>
        /// Parses one expr, followed optionally by one relational operator and a second expr.
        /// Tokens such as "!=" (code 3), "&amp;&amp;" or "||" take the default path and are left
        /// unconsumed; for example in "while(a != b)" the caller's match(")") then meets "!=" and
        /// fails.
        /// </summary>
        void bool1() //布尔表达式
        {
            if (flagerror == 1) { }
            else
            {
                expr();
                switch (finaltableint[finalnum])  //match关系运算符对应于编码5,18,17,16,15
                {
                    case 5:
                        {
                            Console.WriteLine("bool --> expr == expr");
                            res += "bool --> expr == expr\r\n";
                            match("==");            /*bool-->expr == expr*/
                            expr();
                            break;
                        }
                    case 18:
                        {
                            Console.WriteLine("bool --> expr < expr");
                            res += "bool --> expr < expr\r\n";
                            match("<");             /*bool-->expr < expr*/
                            expr();
                            break;
                        }
                    case 17:
                        {
                            Console.WriteLine("bool --> expr <= expr");
                            res += "bool --> expr <= expr\r\n";
                            match("<=");            /*bool-->expr <= expr*/
                            expr();
                            break;
                        }
                    case 16:
                        {
                            Console.WriteLine("bool --> expr > expr");
                            res += "bool --> expr > expr\r\n";
                            match(">");             /*bool-->expr > expr*/
                            expr();
                            break;
                        }
                    case 15:
                        {
                            Console.WriteLine("bool --> expr >= expr");
                            res += "bool --> expr >= expr\r\n";
                            match(">=");            /*bool-->expr >= expr*/
                            expr();
                            break;
                        }
                    default:
                        {
                            Console.WriteLine("bool --> expr");
                            res += "bool --> expr\r\n";
                            break;
                        }
                }
            }
        }



        /// <summary>
        /// Splitting into term and expr1 gives * and / tighter binding than + and -. For example
        /// "a+b*2" parses as term(a), then expr1 "+ term(b * 2)".
        /// </summary>
        void expr() //表达式判定和执行
        {
            if (flagerror == 1) { }
            else
            {
                Console.WriteLine("expr --> term expr1");
                res += "expr --> term expr1\r\n";
                term();
                expr1();
            }
        }

        /// <summary>
        /// Each + or - consumes one term and recurses, so "a-b+c" chains to the right. Any other
        /// code chooses the empty production and consumes nothing.
        /// </summary>
        void expr1()
        {
            if (flagerror == 1) { }
            else
            {
                switch (finaltableint[finalnum])
                { //match加法运算符和减法运算符，对应于14,20
                    case 14:   /*是表达式-->+term expr1*/
                        {
                            Console.WriteLine("expr1 --> + term expr1");
                            res += "expr1 --> + term expr1\r\n";
                            match("+");
                            term();
                            expr1();
                            break;
                        }
                    case 20:      /*expr1-->- term expr1  */
                        {
                            Console.WriteLine("expr1 --> - term expr1");
                            res += "expr1 --> - term expr1\r\n";
                            match("-");
                            term();
                            expr1();
                            break;
                        }
                    default:
                        {
                            Console.WriteLine("espr1 --> null");//是表达式-->空
                            res += "espr1 --> null\r\n";
                            break;
                        }
                }
            }
        }

        /// <summary>
        /// Has the same shape as expr, one level down: one factor followed by term1.
        /// </summary>
        void term() //项判定和执行
        {
            if (flagerror == 1) { }
            else
            {
                Console.WriteLine("term --> factor term1");
                res += "term --> factor term1\r\n";
                factor();
                term1();
            }
        }

        /// <summary>
        /// Code 19 is '*' and code 2 is '/'; any other code ends the chain without consuming a
        /// token.
        /// </summary>
        void term1()
        {
            if (flagerror == 1) { }
            else
            {
                switch (finaltableint[finalnum]) //match乘法运算符和除法运算符，对应于19,2
                {
                    case 19:   /*term1-->* factor term1*/
                        {
                            Console.WriteLine("term1 --> * factor term1");
                            res += "term1 --> * factor term1\r\n";
                            match("*");
                            factor();
                            term1();
                            break;
                        }
                    case 2:      /*term1-->/ factor term1  */
                        {
                            Console.WriteLine("term1 --> / factor term1");
                            res += "term1 --> / factor term1\r\n";
                            match("/");
                            factor();
                            term1();
                            break;
                        }
                    default:
                        {
                            Console.WriteLine("term1 --> null");//是表达式-->空
                            res += "term1 --> null\r\n";
                            break;
                        }
                }
            }
        }

        /// <summary>
        /// A factor is a parenthesised expr, an id, or a num. Any other code sets flagerror
        /// directly, without the "match failed" line that match prints.
        /// </summary>
        void factor()
        {
            if (flagerror == 1) { }
            else
            {
                switch (finaltableint[finalnum])
                {
                    case 7:    /*factor-->(expr)*/ //match左右小括号，对应于7,8，括号中包含表达式
                        Console.WriteLine("factor --> (expr)");
                        res += "factor --> (expr)\r\n";
                        match("(");
                        expr();
                        match(")");
                        break;
                    case 1: /*factor-->id*/
                        Console.WriteLine("factor --> id");
                        res += "factor --> id\r\n";
                        match("id");
                        break;
                    case 99: /*factor-->num*/
                        Console.WriteLine("factor --> num");
                        res += "factor --> num\r\n";
                        match("num");
                        break;
                    default:
                        flagerror = 1;
                        break;
                }
            }
        }

        /// <summary>
        /// The current token name must equal t exactly. On success finalnum advances by one. On
        /// failure finalnum stays put and flagerror is set, so every later parse function returns
        /// at its first check.
        /// </summary>
        void match(string t)
        {
            if (string.Compare(finaltable[finalnum], t) == 0)
            {
                Console.WriteLine("match successed " + t);
            }
            else
            {
                Console.WriteLine("match failed  " + t);
                flagerror = 1;
                return;
            }
            finalnum++;
        }
    }
}
