/*
 * Immutable start and end index pair with value equality over both fields, plus a shared Empty
 * value.
 */
using Xamarin.Forms;
namespace elneLia.Utils
{
    public readonly struct VisibleListViewItemRange
    {
        public VisibleListViewItemRange(int startIndex, int endIndex)
        {
            StartIndex = startIndex;
            EndIndex = endIndex;
        }

        public int StartIndex { get; }
        public int EndIndex { get; }


        //Empty
        public static readonly VisibleListViewItemRange Empty =
            new VisibleListViewItemRange(-1, -1);

        public override bool Equals(object obj)
        {
            // Null, and boxed values of any other type, compare unequal.
            if (obj is VisibleListViewItemRange viewItemInfo)
                return Equals(viewItemInfo);

            return false;
        }

        public bool Equals(VisibleListViewItemRange other) =>
            other.StartIndex == StartIndex && other.EndIndex == EndIndex;

        /// <summary>
        /// Hashing the tuple of both ends keeps hash codes consistent with Equals, which compares
        /// exactly those two fields.
        /// </summary>
        public override int GetHashCode() =>
            (StartIndex, EndIndex).GetHashCode();

        public static bool operator ==(VisibleListViewItemRange left, VisibleListViewItemRange right) => left.Equals(right);

        public static bool operator !=(VisibleListViewItemRange left, VisibleListViewItemRange right) => !(left == right);
    }
}
