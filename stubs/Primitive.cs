// Stand-in for the library that the program calls (namespace Microsoft.SmallBasic.Library), which no registry serves.
using System.Globalization;

namespace Microsoft.SmallBasic.Library {
    // The value of every variable: a text, and a number where that text reads as one. Numbers are decimals,
    // so they print in plain decimal form.
    public struct Primitive {
        private readonly string text;

        private Primitive(string text) {
            this.text = text;
        }

        internal Primitive(decimal number) : this(number.ToString(CultureInfo.InvariantCulture)) {
        }

        private Primitive(bool truth) : this(truth ? "True" : "False") {
        }

        internal bool TryGetNumber(out decimal number) => decimal.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out number);

        internal decimal Number => TryGetNumber(out decimal number) ? number : 0m;

        public static implicit operator Primitive(string text) => new Primitive(text);

        public static implicit operator Primitive(double number) => new Primitive((decimal)number);

        public static Primitive operator +(Primitive left, Primitive right) =>
            left.TryGetNumber(out decimal leftNumber) && right.TryGetNumber(out decimal rightNumber)
                ? new Primitive(leftNumber + rightNumber) : new Primitive(left.text + right.text);

        public static Primitive operator *(Primitive left, Primitive right) => new Primitive(left.Number * right.Number);

        public static Primitive operator /(Primitive left, Primitive right) => new Primitive(left.Number / right.Number);

        public static Primitive operator >(Primitive left, Primitive right) => new Primitive(left.Number > right.Number);

        public static Primitive operator <(Primitive left, Primitive right) => new Primitive(left.Number < right.Number);

        public static Primitive operator >=(Primitive left, Primitive right) => new Primitive(left.Number >= right.Number);

        public static Primitive operator <=(Primitive left, Primitive right) => new Primitive(left.Number <= right.Number);

        public static Primitive operator ==(Primitive left, Primitive right) => new Primitive(left.text == right.text);

        public static Primitive operator !=(Primitive left, Primitive right) => new Primitive(left.text != right.text);

        public static bool ConvertToBoolean(Primitive primitive) => primitive.text == "True";

        public override string ToString() => text;
    }
}
