/*
 * Builds a seven-line vertical dump of a byte array, with one column per byte; the lines are built
 * on first access and reused after that. The first three lines are a ruler: tens labels, units
 * digits, and '+' or '-' markers. Next come the high and the low hex nibble of each byte on
 * separate lines, the marker line again, and a vechar text rendering.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace SMF
{
    public class DataDump
    {
        byte[] data;

        List<string> lines;

        public DataDump(byte[] Data)
        {
            data = Data;
            lines = null;
        }

        public List<string> Dump
        {
            get
            {
                if (lines == null)
                {
                    lines = new List<string>(7);

                    StringBuilder hundredsB = new StringBuilder();
                    StringBuilder pipeB = new StringBuilder();

                    StringBuilder firstB = new StringBuilder();
                    StringBuilder secondB = new StringBuilder();

                    int hundreds = 0;
                    // In the ruler, l is i mod 10 and tensTo is the multiple of ten that ends i's
                    // decade. Each label tensTo/10 is written so its last digit falls in column
                    // tensTo, and hundreds skips the columns the label already filled. E.g. at
                    // i=99, count=2 and l=9 select case 10, so "10" fills columns 99 and 100, and
                    // at i=100 hundreds is only decremented.
                    for (int i = 0; i < data.Length; i++)
                    {
                        int l = i - (i / 10) * 10;

                        int tensTo = (l == 0) ? i : i - l + 10;
                        int count = (int)Math.Log10(tensTo);

                        if (l == 0) pipeB.Append("+"); else pipeB.Append("-");

                        switch (count + l - 1)
                        {
                            case 0:
                            case 10:
                                {
                                    int ten = tensTo / 10;
                                    hundredsB.Append(ten.ToString());
                                    hundreds = count - 1;
                                }
                                break;

                            default:
                                {
                                    if (hundreds > 0)
                                        hundreds--;
                                    else
                                        hundredsB.Append(" ");
                                }
                                break;
                        }

                        int one = l;
                        firstB.Append(one.ToString());
                    }

                    lines.Add(hundredsB.ToString());
                    lines.Add(firstB.ToString());
                    lines.Add(pipeB.ToString());

                    firstB = new StringBuilder();
                    for (int i = 0; i < data.Length; i++)
                    {
                        // Splits each byte into two hex digits stacked vertically, e.g. 0xC1 puts
                        // C on the upper line and 1 on the lower. The 0x0F mask removes the sign
                        // bits that the sbyte shift brings in.
                        sbyte db = (sbyte)data[i];
                        sbyte Left = (sbyte)((db >> 4) & 0x0F);
                        firstB.Append(Left.ToString("X1"));
                        sbyte Right = (sbyte)((db) & 0x0F);
                        secondB.Append(Right.ToString("X1"));
                    }
                    lines.Add(firstB.ToString());
                    lines.Add(secondB.ToString());
                    lines.Add(pipeB.ToString());
                    lines.Add(vechar.ToString(data, data.Length));
                }
                return lines;
            }
        }
    }
}
