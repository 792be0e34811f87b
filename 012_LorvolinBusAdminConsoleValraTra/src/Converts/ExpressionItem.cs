/*
 * One comparison of the form "[index] operator right". Handle splits the text and takes the
 * indexed bound value as the left side. It then picks a comparor class from the left value's type
 * and creates it by reflection, and IsTrue delegates to that comparor.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.Data;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;
using System;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Converts
{
    class ExpressionItem : Expression
    {
        public ExpressionItem(String text)
        {
            Text = text.Trim();
        }

        protected Comparor Comparor { get; set; }

        public override bool IsTrue()
        {
            return (Comparor != null)?Comparor.IsTrue():false;
        }

        public override void Handle(object[] values)
        {
            // Needs exactly three space-separated parts, so the right side cannot contain spaces;
            // "[2] == Mode.Auto" gives "[2]", "==" and "Mode.Auto".
            String[] tmpSegments = Text.Split(' ');
            if (tmpSegments == null || tmpSegments.Length != 3)
            {
                throw new Exception();
            }

            // Drops the first and last characters, so "[2]" yields 2.
            int idx = Int16.Parse(tmpSegments[0].Substring(1, tmpSegments[0].Length - 2));
            if (idx < 0 || idx >= values.Length)
            {
                throw new Exception();
            }

            var leftValue = values[idx];
            tmpSegments[1].ToUpper();
            if (!OperatorDict.ContainsKey(tmpSegments[1].ToUpper()))
            {
                throw new Exception("Converter: Invalid logic operator: " + tmpSegments[1]);
            }
            object[] args = { leftValue, tmpSegments[2], OperatorDict[tmpSegments[1].ToUpper()]};

            Type type;
            // Checks the exact type first, then the base type, which is how enum values reach the
            // System.Enum entry; a null left value throws here.
            if (ComparerDict.ContainsKey(leftValue.GetType()))
            {
                type = ComparerDict[leftValue.GetType()];
            }
            else if (ComparerDict.ContainsKey(leftValue.GetType().BaseType))
            {
                type = ComparerDict[leftValue.GetType().BaseType];
            }
            else
            {
                Console.WriteLine("Do NOT find compararor for type: " + leftValue.GetType().ToString());
                throw new Exception();
            }

            Comparor = (Comparor)type.Assembly.CreateInstance(type.FullName, true, System.Reflection.BindingFlags.Default, null, args, null, null);
        }

    }
}
