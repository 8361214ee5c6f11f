/*
 * Turns a PDO channel choice in a combo box into a pending write of parameter H17_22, holding 1 to
 * 4 for PDO1 to PDO4. The write is staged in the shared fields modbus_Down_Flag, modbus_Down_Addr
 * and modbus_Down_Value. The handler also blanks the grid's set-value cell for that parameter, and
 * the form releases its components when it is disposed.
 */
using System;
using System.Windows.Forms;

namespace 低压伺服调试软件
{
    public partial class Form1 : Form
    {
        private void comboBox_选择的PDO通道_SelectedIndexChanged(object sender, EventArgs e)
        {
            // When H17_13 holds 0xffff the selection is ignored and nothing is staged or cleared.
            if(Sqlcode.H17_13 == 0xffff)
            {
                return;
            }




            // Only the exact texts PDO1 to PDO4 stage a write; any other text falls to default and
            // leaves the grid and shared fields unchanged.
            switch(F1.comboBox_选择的PDO通道.Text)
            {
                case "PDO1":
                    {
                        //异步修改
                        F1.dataGridView1.Rows[Sqlcode.dgvAllParamName_Id.IndexOf("H17_22")].Cells[Form5.Param_TB_Column_Name.设置值].Value = "";
                        //设置下发标志，将第22个H17参数设置为1，告诉伺服参数选择通道为PDO1
                        modbus_Down_Flag = 2;
                        // The row is found with IndexOf on the name list, so H17_22 must be
                        // present there, or the index is -1 and the row lookup fails before
                        // anything is staged.
                        modbus_Down_Addr = Sqlcode.funNameToAddr("H17_22");
                        modbus_Down_Value[0] = 1;
                    }
                    break;
                case "PDO2":
                    {
                        //异步修改
                        F1.dataGridView1.Rows[Sqlcode.dgvAllParamName_Id.IndexOf("H17_22")].Cells[Form5.Param_TB_Column_Name.设置值].Value = "";
                        //设置下发标志，将第22个H17参数设置为2，告诉伺服参数选择通道为PDO2
                        modbus_Down_Flag = 2;
                        modbus_Down_Addr = Sqlcode.funNameToAddr("H17_22");
                        modbus_Down_Value[0] = 2;
                    }
                    break;
                case "PDO3":
                    {
                        //异步修改
                        F1.dataGridView1.Rows[Sqlcode.dgvAllParamName_Id.IndexOf("H17_22")].Cells[Form5.Param_TB_Column_Name.设置值].Value = "";
                        //设置下发标志，将第22个H17参数设置为3，告诉伺服参数选择通道为PDO3
                        modbus_Down_Flag = 2;
                        modbus_Down_Addr = Sqlcode.funNameToAddr("H17_22");
                        modbus_Down_Value[0] = 3;
                    }
                    break;
                case "PDO4":
                    {
                        //异步修改
                        F1.dataGridView1.Rows[Sqlcode.dgvAllParamName_Id.IndexOf("H17_22")].Cells[Form5.Param_TB_Column_Name.设置值].Value = "";
                        //设置下发标志，将第22个H17参数设置为4，告诉伺服参数选择通道为PDO4
                        modbus_Down_Flag = 2;
                        modbus_Down_Addr = Sqlcode.funNameToAddr("H17_22");
                        modbus_Down_Value[0] = 4;
                    }
                    break;
                default:break;
            }
        }

        private void label2_Click_1(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Components are released only on an explicit dispose and only if the container
            // exists; the base class then releases the window itself.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
