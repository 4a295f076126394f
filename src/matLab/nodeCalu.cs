/*
 * A structure node with its coordinates, optional prescribed displacements u, v and sita, and the
 * PointCalu entries for the element ends that meet at it. Set_b_type fills the components that a
 * support type fixes and leaves the rest null.
 */
using System.Collections.Generic;

namespace StructureLab.matLab
{
    public class NodeCalu
    {
        public int nno;//结点编号
        public double x;//结点x坐标
        public double y;//结点y坐标
        public double? u;//该点沿u方向的位移
        public double? v;//该点沿v方向的位移
        public double? sita;//该位置角位移
        public List<PointCalu> li_p = new List<PointCalu>();//该结点集合
        //构造函数
        public NodeCalu(int nno, double x, double y)
        {
            this.nno = nno;
            this.x = x;
            this.y = y;
        }
        /// <summary>
        /// Support type table: 1 sets v; 2 sets u; 3 sets u and v; 4 sets v and sita; 5 sets u and
        /// sita; 6 sets all three. Any other value changes nothing, so the earlier values stay,
        /// null at first.
        /// </summary>
        public void Set_b_type(int b_type,double bu,double bv,double bsita)
        {
            if (b_type == 1)
            {
                this.u = null;
                this.v = bv;
                this.sita = null;
            }
            if (b_type == 2)
            {
                this.u = bu;
                this.v = null;
                this.sita = null;
            }
            if (b_type == 3)
            {
                this.u = bu;
                this.v = bv;
                this.sita = null;
            }
            if (b_type == 4)
            {
                this.u = null;
                this.v = bv;
                this.sita = bsita;
            }
            if (b_type == 5)
            {
                this.u = bu;
                this.v = null;
                this.sita = bsita;
            }
            if (b_type == 6)
            {
                this.u = bu;
                this.v = bv;
                this.sita = bsita;
            }
        }
        //添加新的单元经过的结点
        public void Ap_li_p(PointCalu p)
        {
            // Duplicates are not checked, so adding the same entry twice lists it twice.
            this.li_p.Add(p);
        }
    }
}
