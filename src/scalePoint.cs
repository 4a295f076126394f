/*
 * Finds the bounding box of all nodes, its centre, and a pixels-per-metre scale that fits the
 * model in a panel with a margin. The constructor order matters: getWidthAndHeight sets the
 * extremes, the centre and size come from those extremes, and getPercentage then reads rectWidth
 * and rectHeight. Run earlier, getPercentage would see zeros. The centre and percentage fit the
 * inputs of Point.getxCoorTransAndyCoorTrans.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace StructureLab
{
    public class ScalePoint
    {
        /// <summary>
        /// The list is shared by reference and must hold at least one node, since index 0 is read
        /// first. An empty list throws ArgumentOutOfRangeException.
        /// </summary>
        public List<Point> thisPointData;
        public double theLeftestXcoor;//记录所有结点中横坐标最小结点的坐标
        public double theRightestXcoor;//记录所有结点中横坐标最大结点的坐标
        public double theHighestYcoor;//记录所有结点中纵坐标最大结点的坐标
        public double theLowestYcoor;//记录所有结点中纵坐标最小结点的坐标
        public double centreXcoor;//整个模型的中心坐标横坐标
        public double centreYcoor;//整个模型的中心坐标纵坐标
        public double rectWidth;//整个模型包围框的宽度
        public double rectHeight;//整个模型包围框的高度
        public double percentage;//整个模型显示在窗口时，1m在窗口中显示的长度

        public ScalePoint(List<Point> pointData, Panel structureShow)
        {
            this.thisPointData = pointData;
            this.getWidthAndHeight();
            this.centreXcoor = (this.theLeftestXcoor + this.theRightestXcoor) / 2;
            this.centreYcoor = (this.theHighestYcoor + this.theLowestYcoor) / 2;
            this.rectWidth = this.theRightestXcoor - this.theLeftestXcoor;
            this.rectHeight = this.theHighestYcoor - this.theLowestYcoor;
            this.getPercentage(structureShow);
        }
        public void getWidthAndHeight()
        {
            theLeftestXcoor = thisPointData[0].xcoor;
            theRightestXcoor = thisPointData[0].xcoor;
            theHighestYcoor = thisPointData[0].ycoor;
            theLowestYcoor = thisPointData[0].ycoor;
            for (int i = 0; i < thisPointData.Count; i++)
            {
                if (thisPointData[i].xcoor < this.theLeftestXcoor)
                    this.theLeftestXcoor = thisPointData[i].xcoor;
                if (thisPointData[i].xcoor > this.theRightestXcoor)
                    this.theRightestXcoor = thisPointData[i].xcoor;
                if (thisPointData[i].ycoor < this.theLowestYcoor)
                    this.theLowestYcoor = thisPointData[i].ycoor;
                if (thisPointData[i].ycoor > this.theHighestYcoor)
                    this.theHighestYcoor = thisPointData[i].ycoor;
            }
        }
        public void getPercentage(Panel structureShow)
        {
            // When all nodes coincide the scale is 0, so every point maps to the panel centre.
            if (this.rectWidth == 0 && this.rectHeight == 0)//所有结构都在一个点重合，x、y都为0，这时比例取0
                this.percentage = 0;
            else
            {
                double pWidth;
                double pHeight;
                // 180 pixels are held back as margin, 90 on each side because the model is
                // centred. Example: height 580 and rectHeight 4 give 100 pixels per metre. A panel
                // dimension under 180 pixels gives a zero or negative scale.
                if (this.rectWidth == 0 && this.rectHeight != 0)//特殊结构，横向变化量为0，如一个静定梁仅由一个竖向框图构成
                    this.percentage = (structureShow.ClientSize.Height - 180) / this.rectHeight;
                else if (this.rectWidth != 0 && this.rectHeight == 0)//特殊结构，竖向变化量为0
                    this.percentage = (structureShow.ClientSize.Width - 180) / this.rectWidth;
                else if (this.rectWidth != 0 && this.rectHeight != 0)//一般情况
                {
                    // The smaller ratio is kept so that both dimensions fit. Example: panel
                    // 780×480 and box 10×2 give pWidth 60 and pHeight 150, so the scale is 60.
                    pWidth = (structureShow.ClientSize.Width - 180) / this.rectWidth;
                    pHeight = (structureShow.ClientSize.Height - 180) / this.rectHeight;
                    if (pWidth <= pHeight)//判断该取哪个变化系数进行标准化
                        this.percentage = pWidth;
                    else
                        this.percentage = pHeight;
                }

            }
        }
    }

}
