/*
 * Parses a condition string such as "[0] == 1 AND ([1] != 2 OR [2] == 3)" into a tree of groups
 * and leaf comparisons, then evaluates it against bound values. Parse swaps "CgiReqT.X" strings
 * for enum values, collapses whitespace, and scans the characters, recursing at each '('. It then
 * calls Handle so each leaf builds its comparor before IsTrue folds the results.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.Data;
using System;
using System.Collections.Generic;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Converts
{
    class ExpressionGroup : Expression
    {
        private static readonly int LEN_AND = "AND ".Length;
        private static readonly int LEN_OR = "OR ".Length;

        private List<Expression> Children = new List<Expression>();

        public static ExpressionGroup Parse(String parameter, Object[] values)
        {
            #region replace CgiReqT to CgiReqEvt  

            // Changes the caller's array in place; the value stays a string when the type lookup
            // returns null.
            for (int i = 0; i < values.Length; i++)
            {
                string valStr = values[i] as string;
                if (valStr !=null && valStr.StartsWith("CgiReqT") && valStr.IndexOf('.') >= 0)
                {
                    Type itemType = CommonResource.GetTypeByName("CgiReqT");
                    if (itemType != null)
                        values[i] = Enum.Parse(itemType, valStr.Substring(valStr.IndexOf('.') + 1));
                }
            }

            #endregion    


            ExpressionGroup ret = new ExpressionGroup();
            int edPos;
            // Single spaces are what the keyword checks and ExpressionItem's three-part split
            // expect.
            ret.Parse(RemoveBlankRegex.Replace(parameter, " "), 0, out edPos);

            ret.Handle(values);
            return ret;
        }

        /// <summary>
        /// There is no precedence: each child joins the running result through the previous child's
        /// LogicOp, so "A OR B AND C" is (A || B) &amp;&amp; C. An empty group throws at
        /// Children[0].
        /// </summary>
        public override bool IsTrue()
        {
            bool ret = Children[0].IsTrue();
            for (int i = 1; i < Children.Count; i++)
            {
                if (Children[i - 1].LogicOp == LogicOperatorT.And)
                {
                    ret = ret && Children[i].IsTrue();
                }
                else
                {
                    ret = ret || Children[i].IsTrue();
                }
            }
            return ret;
        }

        /// <summary>
        /// stPos marks the start of pending leaf text; edPos returns the index of the closing ')'
        /// or the end of the text.
        /// </summary>
        protected void Parse(String exprTxt, int stPos, out int edPos)
        {
            int tmpStStamp = stPos;
            int tmpIdx = stPos;
            for (tmpIdx = stPos; tmpIdx < exprTxt.Length; tmpIdx++)
            {
                switch (exprTxt[tmpIdx])
                {
                    case 'A':
                    case 'a':
                        // The keyword needs a space before it and at least one character after
                        // "AND ", so "BAND" is not split.
                        if (tmpIdx > 0 && exprTxt[tmpIdx - 1] == ' ' && tmpIdx < exprTxt.Length - LEN_AND && exprTxt.Substring(tmpIdx, LEN_AND).ToUpper().Equals("AND "))
                        {
                            // After a nested group, stPos sits on its ')'. The span ") " before
                            // AND is then only 2 long, so it makes no leaf and the AND goes to
                            // that group.
                            if (tmpIdx - stPos > 4)
                            {
                                ExpressionItem item = new ExpressionItem(exprTxt.Substring(stPos, tmpIdx - stPos));
                                Children.Add(item);
                            }
                            Children[Children.Count - 1].LogicOp = LogicOperatorT.And;
                            // Lands on the keyword's space, and the loop increment steps past it.
                            stPos = tmpIdx += LEN_AND-1;
                        }
                        break;
                    case 'O':
                    case 'o':
                        if (tmpIdx > 0 && exprTxt[tmpIdx - 1] == ' ' && tmpIdx < exprTxt.Length - LEN_OR && exprTxt.Substring(tmpIdx, LEN_OR).ToUpper().Equals("OR "))
                        {
                            if (tmpIdx - stPos > 4)
                            {
                                ExpressionItem item = new ExpressionItem(exprTxt.Substring(stPos, tmpIdx - stPos));
                                Children.Add(item);
                            }
                            Children[Children.Count - 1].LogicOp = LogicOperatorT.Or;
                            stPos = tmpIdx += LEN_OR-1;
                        }
                        break;
                    case '(':
                        ExpressionGroup tmpItem = new ExpressionGroup();
                        int tmpEdPos;
                        tmpItem.Parse(exprTxt, tmpIdx + 1, out tmpEdPos);
                        Children.Add(tmpItem);
                        stPos = tmpIdx = tmpEdPos;
                        break;
                    case ')':
                        if (tmpIdx > stPos+4)
                        {
                            String tmpText = exprTxt.Substring(stPos, tmpIdx - stPos);
                            Children.Add(new ExpressionItem(tmpText));
                        }
                        edPos = tmpIdx;
                        // Assumes entry just after '(', so tmpStStamp - 1 is that '(' and Text
                        // includes both parentheses.
                        Text = exprTxt.Substring(tmpStStamp - 1, tmpIdx - tmpStStamp + 2);
                        return;
                }
            }

            if (tmpIdx > stPos+4)
            {
                String tmpText = exprTxt.Substring(stPos, tmpIdx - stPos);
                Children.Add(new ExpressionItem(tmpText));
            }


            // An unclosed inner group returns the text length and the loop increment adds one
            // more, hence the clamp.
            edPos = (tmpIdx > exprTxt.Length) ? exprTxt.Length : tmpIdx;

            Text = exprTxt.Substring(tmpStStamp, edPos - tmpStStamp);
        }

        public override void Handle(object[] values)
        {

            foreach (Expression childItem in Children)
            {
                childItem.Handle(values);
            }
        }
    }
}
