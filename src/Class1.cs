namespace topsis3
{
    /// <summary>
    /// Values that Form1 shares with the forms it opens: the matrix size, the ranked result and
    /// weights for the chart, and the row or column that inputbox chose for deletion.
    /// </summary>
    public static class Class1
    {
        public static int x;
        public static int y;
        public static string[] natijeh_name;
        public static double[] natijeh_number;
        public static double[] natijeh_vazn;
        public static string[] natijeh_vazn_name;
        /// <summary>true: a row (alternative) is to be deleted; false: a column (criterion).</summary>
        public static bool Row_or_culmn;
        /// <summary>The number chosen in inputbox; 0 means nothing is to be deleted.</summary>
        public static int number_row_culmn_delete;
    }
}
