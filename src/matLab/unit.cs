using System;
using TJU.AC.LinearAlgebra;

namespace StructureLab.matLab
{
    public class Unit
    {
        public double E;//弹性模量
        public double I;//截面惯性矩
        public double A;//截面积
        public double length;//单元长度
        public double alpha;//单元长度方向与x轴正方向夹角
        public int uno;//编号
        public int i;//起始点在结构坐标系的编号
        public int j;//终点在结构坐标系的编号
        public int pno1;//y单元起始点在单元坐标系中的编号
        public int pno2;//y单元终点在单元坐标系中的编号
        //构造函数
        public Unit(double E, double I, double A, double length, double alpha, int uno, int i, int j)
        {
            this.E = E;
            this.I = I;
            this.A = A;
            this.length = length;
            this.alpha = alpha;
            this.uno = uno;
            this.i = i;
            this.j = j;
            // Each element gets two consecutive numbers: uno 3 gives 5 and 6.
            this.pno1 = this.uno * 2 - 1;
            this.pno2 = this.uno * 2;
        }
        //给定E、I、A
        public void Set(double E, double I, double A)
        {
            this.E = E;
            this.I = I;
            this.A = A;
        }
        //计算量单元刚度矩阵
        public Matrix Ke()
        {
            //计算各个单元刚度矩阵的数值
            double ke11 = (this.E * this.A) / this.length * Math.Pow(Math.Cos(alpha), 2) + 12 * this.E * this.I / Math.Pow(this.length, 3) * Math.Pow(Math.Sin(alpha), 2);
            double ke12 = (this.E * this.A / this.length - 12 * this.E * this.I / Math.Pow(this.length, 3)) * Math.Cos(alpha) * Math.Sin(alpha);
            double ke22 = (this.E * this.A) / this.length * Math.Pow(Math.Sin(alpha), 2) + 12 * this.E * this.I / Math.Pow(this.length, 3) * Math.Pow(Math.Cos(alpha), 2);
            double ke23 = -6 * this.E * this.I / Math.Pow(this.length, 2) * Math.Sin(alpha);
            double ke25 = 6 * this.E * this.I / Math.Pow(this.length, 2) * Math.Cos(alpha);
            double ke33 = 4 * this.E * this.I / this.length;
            // The matrix is symmetric, with each end ordered x, y, rotation. ke33/2 = 2EI/L
            // couples the two end rotations.
            double[,] ke1 = new double[,]{ 
                {ke11,ke12,ke23,-ke11,-ke12,ke23},
                {ke12,ke22,ke25,-ke12,-ke22,ke25},
                {ke23,ke25,ke33,-ke23,-ke25,ke33/2},
                {-ke11,-ke12,-ke23,ke11,ke12,-ke23},
                {-ke12,-ke22,-ke25,ke12,ke22,-ke25},
                {ke23,ke25,ke33/2,-ke23,-ke25,ke33}
            };
            return (Matrix)ke1;
        }
    }
}
