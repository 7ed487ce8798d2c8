/*
 * Shared helpers for the forms: a check that a string array holds only non-blank entries, a
 * conversion of an integer's digits to Chinese numerals, a message box that can close the calling
 * form, and a static slot for the current user.
 */
using System;
using System.Windows.Forms;

namespace IXDADEX.comm
{
    public static class Common
    {
        /// <summary>
        /// 判断数组是否为空
        /// </summary>
        /// <param name="straar"></param>
        /// <returns></returns>
        public static bool IsNotEmpty(string[] straar)
        {
            // The result is true only when the array is non-null and non-empty and every element
            // is non-null and not whitespace. The loop stops at the first null or blank entry, so
            // {"a", " "} gives false and an empty array gives false.
            bool flag = false;
            if (straar != null)
            {
                if (straar.Length > 0)
                {
                    foreach (string str in straar)
                    {
                        if (str != null)
                        {
                            if (str.Trim() != "")
                            {
                                flag = true;
                            }
                            else
                            {
                                flag = false;
                                break;
                            }
                        }
                        else
                        {
                            flag = false;
                            break;
                        }
                    }
                }
                else
                {
                    flag = false;
                }
            }
            else
            {
                flag = false;
            }
            return flag;
        }

        /// <summary>
        /// Because it is static, one user value is shared by all code in the process until it is
        /// set again.
        /// </summary>
        public static JalraDor.syUser SessionUser { get; set; }


        public static string ReturnStr(int inputNum)
        {
            string[] intarr = { "1", "2", "3", "4", "5", "6", "7", "8", "9", "0" };
            string[] strarr = { "一", "二", "三", "四", "五", "六", "七", "八", "九", "零" };
            // Each character of the decimal text is matched in intarr and replaced by the entry at
            // the same index of strarr, digit by digit with no place units, so 105 becomes 一零五. A
            // minus sign matches nothing and is skipped, so -12 gives 一二.
            string strint = inputNum.ToString();
            string str = "";
            for (int i = 0; i < strint.Length; i++)
            {
                for (int j = 0; j < intarr.Length; j++)
                {
                    if (strint[i].ToString() == intarr[j].ToString())
                    {
                        str = str + strarr[j].ToString();
                        break;
                    }
                }
            }             
            return str;
        }


        /// <summary>
        ///（提示窗体）
        /// </summary>
        /// <param name="text"></param>
        /// <param name="isclosewindow"></param>
        /// <param name="currentwindow"></param>
        public static void ThrowMessage(string text, bool isclosewindow, Form currentwindow)
        {
            MessageBox.Show(text, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            // The message box is modal, so the form closes only after the user clicks OK.
            if (isclosewindow)
            {
                currentwindow.Close();
            }
        }
    }
}
