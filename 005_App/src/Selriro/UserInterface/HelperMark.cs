namespace Selriro.UserInterface
{
    /// <summary>
    /// This class provides a simple structure that contains a numeric mark and its weight.
    /// <para>The mark is a number which goes usually from 1 to 6 and the weight indicates
    /// how important the mark is, with regard to other ones.</para> 
    /// </summary>
    internal class HelperMark
    {
        private double m_Value;
        private float m_Weight;
        /// <summary>
        /// Initializes a new instance of <see cref="HelperMark"/> structure,
        /// passing a value for each property.
        /// </summary>
        /// <param name="mark_value">The value for the mark calculation.</param>
        /// <param name="weight">The weight. If you pass -1,
        /// the default value of 1 will be set.</param>
        public HelperMark(double mark_value, float weight)
        {
            m_Value = mark_value;
            Weight = weight;
        }
        /// <summary>
        /// Gets or sets the mark value. It's usually from 1 to 6, but any other (also grater than 6)
        /// value is also accepted. (Even double values are accepted).
        /// </summary>
        public double Mark_value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }
        /// <summary>
        /// Gets or sets the weight. If you pass -1, the default value of 1 f is set.
        /// </summary>
        public float Weight
        {
            get { return m_Weight; }
            set { m_Weight = value == -1 ? 1 : value; }
        }
    }
}
