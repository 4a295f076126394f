// Stand-in for the outside matrix library (TJU.AC.LinearAlgebra) that no package registry serves.
// It holds only the members this program calls and hands all arithmetic to MathNet.Numerics.
using System;
using System.IO;
using System.Linq;
using MathNet.Numerics.LinearAlgebra;

namespace TJU.AC.LinearAlgebra
{
    public class Vector
    {
        internal readonly Vector<double> values;

        internal Vector(Vector<double> values)
        {
            this.values = values;
        }

        public static explicit operator Vector(double[] values)
        {
            return new Vector(Vector<double>.Build.DenseOfArray(values));
        }

        public double this[int index]
        {
            get { return values[index]; }
        }
    }

    public class Matrix
    {
        private readonly Matrix<double> values;

        private Matrix(Matrix<double> values)
        {
            this.values = values;
        }

        /// <summary>A matrix of one column holding the vector.</summary>
        public Matrix(Vector column) : this(column.values.ToColumnMatrix())
        {
        }

        public static explicit operator Matrix(double[,] values)
        {
            return new Matrix(Matrix<double>.Build.DenseOfArray(values));
        }

        public static Matrix operator *(Matrix left, Matrix right)
        {
            return new Matrix(left.values * right.values);
        }

        public double this[int row, int column]
        {
            get { return values[row, column]; }
        }

        public int RowCount
        {
            get { return values.RowCount; }
        }

        public Matrix Transpose()
        {
            return new Matrix(values.Transpose());
        }

        public Vector GetCol(int column)
        {
            return new Vector(values.Column(column));
        }

        /// <summary>
        /// Throws when the matrix is singular, as the stiffness of a mechanism is. An empty matrix,
        /// as where every displacement is given, is its own inverse.
        /// </summary>
        public Matrix Inverse()
        {
            if (values.RowCount == 0)
                return this;
            double condition = values.ConditionNumber();
            if (double.IsNaN(condition) || condition > 1e12)
                throw new InvalidOperationException("The matrix is singular.");
            return new Matrix(values.Inverse());
        }

        /// <summary>Reads rows of numbers separated by spaces, one row a line.</summary>
        public static Matrix LoadData(string fileName)
        {
            double[][] rows = File.ReadAllLines(fileName)
                .Where(line => line.Trim() != "")
                .Select(line => line.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries).Select(double.Parse).ToArray())
                .ToArray();
            return new Matrix(Matrix<double>.Build.DenseOfRowArrays(rows));
        }
    }
}
