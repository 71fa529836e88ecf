// A plain stand-in for the separate calculator program cal_mitama.exe, which cannot be had here.
// It takes the command line that CMUI's 开始运算 builds (input file, result path, then flags with
// their values), reads the input file, prints a line for each option and one with the input's
// size, and writes those lines to the result path. It does not search for mitama.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace cal_mitama {
    static class Program {
        static readonly string[] Flags = { "-M", "-P", "-UP", "-2P", "-4P", "-6P", "-IG", "-DL", "-HL", "-AS", "-AO", "-ESP", "-ESPN" };

        static int Main(string[] args) {
            StreamWriter stdout = new StreamWriter(Console.OpenStandardOutput(), new UTF8Encoding(false));
            StreamWriter stderr = new StreamWriter(Console.OpenStandardError(), new UTF8Encoding(false));
            stdout.AutoFlush = true;
            stderr.AutoFlush = true;
            if (args.Length < 2) {
                stderr.WriteLine("用法: cal_mitama <输入文件> <输出文件> [-选项 值]...");
                return 1;
            }
            List<string> lines = new List<string>();
            for (int i = 2; i < args.Length; i += 2) {
                if (Array.IndexOf(Flags, args[i]) < 0) {
                    stderr.WriteLine("未知参数: " + args[i]);
                    return 1;
                }
                if (i + 1 >= args.Length) {
                    stderr.WriteLine("参数缺少取值: " + args[i]);
                    return 1;
                }
                lines.Add("参数 " + args[i] + ": " + args[i + 1]);
            }
            byte[] input;
            try {
                input = File.ReadAllBytes(args[0]);
            }
            catch (Exception ex) {
                stderr.WriteLine("无法读取输入文件: " + ex.Message);
                return 1;
            }
            lines.Add("输入文件大小: " + input.Length + " 字节");
            foreach (string line in lines) stdout.WriteLine(line);
            File.WriteAllLines(args[1], lines.ToArray(), new UTF8Encoding(false));
            return 0;
        }
    }
}
