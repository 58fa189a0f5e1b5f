/*
 * Orders objects by the value one PropertyDescriptor reads from each, in the direction chosen at
 * construction. Compare fetches both values, compares them ascending and negates the result for
 * descending order.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace Functions
{
    class PropertyComparer<TKey> : IComparer<TKey>
    {
        private PropertyDescriptor _property;
        private ListSortDirection _direction;

        public PropertyComparer(PropertyDescriptor property, ListSortDirection direction)
        {
            _property = property;
            _direction = direction;
        }

        #region IComparer<T> Members

        public int Compare(TKey xVal, TKey yVal)
        {
            // Get property values
            object xValue = GetPropertyValue(xVal, _property);
            object yValue = GetPropertyValue(yVal, _property);

            if (_direction == ListSortDirection.Ascending)
            {
                return CompareAscending(xValue, yValue);
            }
            else
            {
                return CompareDescending(xValue, yValue);
            }
        }

        public bool Equals(TKey xVal, TKey yVal)
        {

            return xVal.Equals(yVal);

        }

        public int GetHashCode(TKey obj)
        {

            return obj.GetHashCode();

        }

        #endregion

        #region Private Methods

        private int CompareAscending(object xValue, object yValue)
        {
            int result;

            // An IComparable value compares directly against the other value, whose type it has to
            // accept; a null x is not IComparable and falls through to the string comparison.
            if (xValue is IComparable)
            {
                result = ((IComparable)xValue).CompareTo(yValue);
            }
            else
            {
                // Values that are not comparable are ordered by their ToString text; null counts
                // as an empty string, so it sorts before any non-empty text.
                xValue = xValue ?? "";
                yValue = yValue ?? "";
                result = xValue.ToString().CompareTo(yValue.ToString());
            }

            return result;
        }

        private int CompareDescending(object xValue, object yValue)
        {
            return CompareAscending(xValue, yValue) * -1;
        }
        private object GetPropertyValue(TKey value, PropertyDescriptor property)
        {
            return  property.GetValue(value);
        }
        #endregion
    }
}
