/*
 * Holds the program's fixed interface wording as public static string fields, grouped into nested
 * classes by where the text appears: prompts, prompt headings, data table column names, grid
 * headers, link status, and the labels on the main window's fixed area and on each tab page. No
 * class holds logic; each field is set once by its initializer, when its class is first used, and
 * other code reads the fields by name. The fields are neither const nor readonly, so any code can
 * reassign them at runtime. In most fields the value echoes the field name, but some values are
 * shorter or longer, so change the wording through the value and not the name.
 */
using System.Windows.Forms;

namespace 低压伺服调试软件
{
    /// <summary>
    /// 界面文字（中文）。各静态类的成员就是界面、提示框和数据表列名用到的文字。
    /// </summary>
    public partial class Form5 : Form
    {
        /// <summary>
        /// Static slot typed Form5 that can hold one shared instance of this form.
        /// </summary>
        static public Form5 F5;
        /// <summary>
        /// None of the fields below depends on this value; each is initialized with Chinese text
        /// whatever this holds.
        /// </summary>
        public static string Language_sel = "cn";   //界面语言，只有中文

        /// <summary>
        /// Prompt texts. Some are whole sentences and some are fragments meant to be joined to
        /// other text.
        /// </summary>
        public class Show_Text
        {
            public static string AIMtor调试软件版本 = "低压伺服调试软件版本";
            public static string AIMtor参数文件 = "伺服参数文件";
            public static string CSV文件保存路径 = "CSV文件保存路径";
            public static string X轴坐标范围输入非法格式 = "X轴坐标范围输入非法格式";
            public static string Y轴坐标范围输入非法格式 = "Y轴坐标范围输入非法格式";
            public static string 其它 = "其它";
            public static string 未知 = "未知";
            public static string 厂家CSV文件不存在 = "厂家CSV文件不存在";
            public static string 厂家CSV文件被其它应用占用 = "厂家CSV文件被其它应用占用";
            public static string 参数CSV文件不存在 = "参数CSV文件不存在";
            public static string 参数CSV文件被其它应用占用 = "参数CSV文件被其它应用占用";
            public static string 参数导出错误_被导出的表格内容为空 = "参数导出错误，被导出的表格内容为空";
            public static string 可访问参数数量异常_强制退出软件 = "可访问参数数量异常，强制退出软件";
            /// <summary>
            /// This text, and the texts below it that start with a full-width colon (data type,
            /// password, range reset, invalid value reset, download failure), begin with a
            /// separator. They read as a suffix after some other text, such as a parameter name,
            /// rather than standing alone.
            /// </summary>
            public static string 导入参数CSV文件列成功 = "：导入参数CSV文件列成功";
            public static string 数据类型异常 = "：数据类型异常";
            public static string 此选项需要密码权限 = "：此选项需要密码权限";
            public static string 用户参数表全盘导出CSV文件成功 = "用户参数表全盘导出CSV文件成功";
            public static string 电机已使能_请先将电机失能再下载 = "电机已使能，请先将电机失能再下载";
            public static string 确定退出软件吗 = "确定退出软件吗？";
            public static string 站号设置不是合法数值 = "站号设置不是合法数值";
            public static string 站号设置不能为0 = "站号设置不能为0";
            /// <summary>
            /// Together with the two texts above and the 254 limit below, these texts describe a
            /// valid station number as non-empty, numeric, nonzero and at most 254, that is 1 to
            /// 254.
            /// </summary>
            public static string 站号设置不能为空值 = "站号设置不能为空值";
            public static string 设置值不在范围内_已重置_请重新输入 = "：设置值不在范围内，已重置，请重新输入";
            public static string 设置值为非法数值_已重置_请重新输入 = "：设置值为非法数值，已重置，请重新输入";
            public static string 软件初始化与下位机建立通讯机制时出错_请重新连接 = "软件初始化与下位机建立通讯机制时出错，请重新连接";
            public static string 软件所需的底层数据库无法访问_强制关闭软件 = "软件所需的底层数据库无法访问，强制关闭软件";
            public static string 通讯站号不能大于254 = "通讯站号不能大于254";
            public static string 驱动返回的参数索引集合长度与返回的数量不一致 = "驱动返回的参数索引集合长度与返回的数量不一致";
            /// <summary>
            /// The shown wording goes past the field name and also says the scan is over.
            /// </summary>
            public static string 串口参数设置失败 = "串口参数设置失败，扫描结束";
            public static string 扫描已停止 = "扫描已停止";
            /// <summary>
            /// Ends with a space after the station/baud label, so the values being tried can be
            /// appended directly.
            /// </summary>
            public static string 正在扫描 = "正在扫描：站号/波特率 ";
            public static string 扫描成功 = "扫描成功，已找到伺服，通讯参数已填入";
            public static string 通讯超时 = "通讯超时";
            public static string 未找到伺服 = "扫描结束，未找到伺服";
            public static string 找到的伺服版本不匹配 = "找到的伺服版本不匹配";
            /// <summary>
            /// Ends with a full-width colon, so it leads into further text rather than standing
            /// alone.
            /// </summary>
            public static string 驱动版本不匹配 = "驱动软件版本不匹配：";
            public static string 驱动无应答 = "驱动无应答，通讯已断开";
            public static string 下载失败 = "：下载失败";
            public static string 密码必须为数字 = "密码必须为数字";
        }

        /// <summary>
        /// Short heading words for prompts, ranging from severe error through warning and question
        /// to notice and error.
        /// </summary>
        public class Show_Head
        {
            public static string 严重错误 = "严重错误";
            public static string 警告 = "警告";
            public static string 询问 = "询问";
            public static string 通知 = "通知";
            public static string 错误 = "错误";
        }

        /// <summary>
        /// Column names for the parameter data table. Each value equals its field name, so code can
        /// use either as the column key. Changing a value renames the column that code looking it
        /// up through this field expects.
        /// </summary>
        public class Param_TB_Column_Name
        {
            public static string ID = "ID";
            public static string 状态 = "状态";
            public static string 功能编号 = "功能编号";
            public static string 描述 = "描述";
            public static string 设置值 = "设置值";
            public static string 当前值 = "当前值";
            public static string 出厂值 = "出厂值";
            public static string 最小值 = "最小值";
            public static string 最大值 = "最大值";
            public static string 单位 = "单位";
            public static string 修改方式 = "修改方式";
            public static string 生效方式 = "生效方式";
            public static string 数据类型 = "数据类型";
            public static string 适用模式 = "适用模式";
        }

        /// <summary>
        /// Attribute words used as parameter table values: one marks a value as display-only, the
        /// other names an enable-off condition.
        /// </summary>
        public class Param_att_Text
        {
            public static string 仅显示 = "仅显示";
            public static string 使能断开 = "使能断开";
        }

        public class Combx_TB_Column_Name
        {
            public static string 功能编号 = "功能编号";
        }

        /// <summary>
        /// Alarm table column names. The alarm grid header set below has the same first four names
        /// but no alarm-cause column.
        /// </summary>
        public class Alarm_TB_Column_Name
        {
            public static string 报警码 = "报警码";
            public static string 类型 = "类型";
            public static string 故障名称 = "故障名称";
            public static string 能否复位 = "能否复位";
            public static string 报警原因 = "报警原因";
        }

        public class Alm_DGV_Hd_Name
        {
            public static string 报警码 = "报警码";
            public static string 类型 = "类型";
            public static string 故障名称 = "故障名称";
            public static string 能否复位 = "能否复位";
        }

        /// <summary>
        /// These match the header texts written as literals in Form3's designer columns. Editing
        /// them here does not change those headers unless other code copies them across.
        /// </summary>
        public class Down_DGV_Hd_Name
        {
            public static string 功能编号 = "功能编号";
            public static string 描述 = "描述";
            public static string 下载值 = "下载值";
            public static string 单位 = "单位";
        }

        /// <summary>
        /// Communication status line texts for the offline, connected and broadcast states.
        /// </summary>
        public class Modbus_Stu_Text
        {
            public static string 通讯离线中_请连接通讯 = "通讯离线中，请连接通讯";
            public static string 通讯连接中 = "通讯连接中";
            public static string 广播模式 = "广播模式中";
        }

        /// <summary>
        /// Labels for the main window's fixed controls: action buttons, file operations, the motor
        /// status monitor and the I/O terminal panels.
        /// </summary>
        public class F1_Fixed_Con_Text
        {
            public static string 下载勾选项 = "下载勾选项";
            public static string 永久保存参数 = "永久保存参数";
            public static string 内部复位操作 = "内部复位操作";
            public static string 内部紧急停机 = "内部紧急停机";
            public static string 内部使能控制 = "内部使能控制";
            public static string 用户参数文件 = "用户参数文件";
            public static string 厂家权限登录 = "厂家权限登录";
            public static string 帮助 = "帮助";
            public static string 故障报警复位 = "故障报警复位";
            public static string 清除故障记录 = "清除故障记录";
            public static string 软件重启复位 = "软件重启复位";
            public static string 用户参数恢复 = "用户参数恢复";
            public static string 全部参数恢复 = "全部参数恢复";
            public static string 注册参数恢复 = "注册参数恢复";
            public static string 生效内部急停 = "生效内部急停";
            public static string 解除内部急停 = "解除内部急停";
            public static string 生效内部使能 = "生效内部使能";
            public static string 解除内部使能 = "解除内部使能";
            public static string 将上位机参数表全盘生成CSV文件备份 = "将上位机参数表全盘生成CSV文件备份";
            public static string 将CSV文件里设置值列导进软件设置值列 = "将CSV文件里设置值列导进软件设置值列";
            public static string 将CSV文件里当前值列导进软件设置值列 = "将CSV文件里当前值列导进软件设置值列";
            public static string 将当前软件里设置值列所有设置值清空 = "将当前软件里设置值列所有设置值清空";
            public static string 电机状态监控 = "电机状态监控";
            public static string 使能状态 = "使能状态";
            public static string 当前位置P = "当前位置P";
            public static string 当前速度R = "当前速度R";
            public static string 当前电流A = "当前电流A";
            public static string 平均负载 = "平均负载%";
            public static string 母线电压V = "母线电压V";
            public static string 脉冲计数P = "脉冲计数P";
            public static string 输入端子监控操作 = "输入端子监控与操作";
            public static string 输出端子监控操作 = "输出端子监控与操作";
            /// <summary>
            /// The DI and DO label values hold only the terminal name, despite the longer field
            /// names.
            /// </summary>
            public static string DI1端子已关联功能 = "DI1";
            public static string DI2端子已关联功能 = "DI2";
            public static string DI3端子已关联功能 = "DI3";
            public static string DI4端子已关联功能 = "DI4";
            public static string DI5端子已关联功能 = "DI5";
            public static string DO1端子已关联功能 = "DO1";
            public static string DO2端子已关联功能 = "DO2";
            public static string DO3端子已关联功能 = "DO3";
            public static string DO4端子已关联功能 = "DO4";
            public static string DO5端子已关联功能 = "DO5";
            /// <summary>
            /// Values shorter than their names, which suits small per-terminal buttons.
            /// </summary>
            public static string 逻辑取反 = "取反";
            public static string 恢复默认 = "恢复";
            public static string 报警状态 = "报警状态";
            public static string 宣传文本 = "低压伺服驱动器调试";
            /// <summary>
            /// Two separate ON/OFF pairs: a plain indicator pair and a motor-enable pair whose
            /// values are the Chinese words for not enabled and enabled.
            /// </summary>
            public static string 状态指示OFF = "OFF";
            public static string 状态指示ON = "ON";
            public static string 电机使能OFF = "未使能";
            public static string 电机使能ON = "已使能";
        }

        /// <summary>
        /// Tab page title and the parameter group names listed on it.
        /// </summary>
        public class F1_Tab1_Con_Text
        {
            public static string 参数设置窗口 = "参数设置";
            public static string 驱动电机参数 = "驱动电机参数";
            public static string 基本控制参数 = "基本控制参数";
            public static string 输入输出参数 = "输入输出参数";
            public static string 位置控制参数 = "位置控制参数";
            public static string 速度控制参数 = "速度控制参数";
            public static string 转矩控制参数 = "转矩控制参数";
            public static string 性能保护参数 = "性能保护参数";
            public static string 监控显示参数 = "监控显示参数";
            public static string 通讯设置参数 = "通讯设置参数";
            public static string 辅助功能参数 = "辅助功能参数";
            public static string 多段位置参数 = "多段位置参数";
            public static string 多段速度参数 = "多段速度参数";
            public static string 其它辅助参数 = "其它辅助参数";
        }

        /// <summary>
        /// Communication tab labels: port and frame settings, the scan controls with their ranges,
        /// and the message print area.
        /// </summary>
        public class F1_Tab2_Con_Text
        {
            public static string 通讯设置窗口 = "通讯设置";
            public static string 进入官网浏览产品 = "进入官网浏览产品";
            public static string 通讯连接 = "通讯连接";
            public static string 通讯断开 = "通讯断开";
            public static string 通讯设置参数 = "通讯设置参数";
            public static string 扫描串口 = "扫描串口";
            public static string 通讯波特率 = "通讯波特率";
            public static string 通讯奇偶校验 = "奇偶校验";
            public static string 数据帧停止位 = "停止位";
            public static string 连接站号地址 = "站号地址";
            public static string 开始扫描 = "开始扫描";
            public static string 停止扫描 = "停止扫描";
            public static string 波特率扫描范围 = "波特率扫描范围";
            public static string 站号扫描范围 = "站号扫描范围";
            /// <summary>
            /// Bounds labels for the baud rate and station number scan ranges.
            /// </summary>
            public static string 低 = "低";
            public static string 高 = "高";
            public static string 报文打印 = "报文打印";
            public static string 报文暂停 = "报文暂停";
            public static string 报文显示区 = "报文显示区";
            public static string 打印写报文 = "打印写报文";
            public static string 打印读报文 = "打印读报文";
            public static string 清屏 = "清屏";
            public static string 通讯连接提示 = "通讯连接提示";
        }

        /// <summary>
        /// Oscilloscope tab labels: channel enables, the channel monitor choices, line style, axis
        /// range mode and the start/stop/refresh buttons.
        /// </summary>
        public class F1_Tab3_Con_Text
        {
            public static string 示波器设置窗口 = "示波器";
            public static string 绘图开关 = "绘图开关";
            public static string 通道1使能EN = "通道1使能";
            public static string 通道2使能EN = "通道2使能";
            public static string 通道关联 = "通道关联";
            public static string 通道1监控选择 = "通道1监控";
            public static string 通道2监控选择 = "通道2监控";
            /// <summary>
            /// Monitor choice labels whose values equal their field names, each a parameter code
            /// followed by its description.
            /// </summary>
            public static string H0B_00电机实际转速 = "H0B_00电机实际转速";
            public static string H0B_02内部转矩指令输出 = "H0B_02内部转矩指令输出";
            public static string H0B_07绝对位置计数器 = "H0B_07绝对位置计数器";
            public static string H0B_12电机转矩实际输出 = "H0B_12电机转矩实际输出";
            public static string H0B_13输入指令脉冲计数器 = "H0B_13输入指令脉冲计数器";
            public static string H0B_15位置偏差数 = "H0B_15位置偏差数";
            public static string H0B_24相电流有效值 = "H0B_24相电流有效值";
            public static string H0B_26直流母线电压值 = "H0B_26直流母线电压值";
            public static string H0B_27驱动模块温度值 = "H0B_27驱动模块温度值";
            public static string H0B_70编码器旋转圈数 = "H0B_70编码器旋转圈数";
            public static string H0B_71编码器单圈位置 = "H0B_71编码器单圈位置";
            public static string 绘图线条选择 = "绘图线条选择";
            public static string 线条样式L折线 = "折线";
            public static string 线条样式S曲线 = "曲线";
            public static string 手动XY坐标范围 = "手动XY坐标范围";
            public static string X轴_横坐标 = "X轴（横坐标）";
            public static string Y轴_纵坐标 = "Y轴（纵坐标）";
            public static string XY坐标显示选择 = "XY坐标显示选择";
            /// <summary>
            /// Manual axis ranges take effect only after a refresh, as the text itself tells the
            /// user.
            /// </summary>
            public static string XY坐标手动设置_需刷新 = "手动设置（需刷新）";
            public static string XY坐标自动适应 = "自动适应";
            public static string 操作按钮 = "操作按钮";
            public static string 示波器启动 = "启动";
            public static string 示波器停止 = "停止";
            public static string 示波器刷新 = "刷新";
        }

        /// <summary>
        /// Custom tab labels: quick motor actions plus CSV import, download, permanent save and a
        /// one-step restore to factory values.
        /// </summary>
        public class F1_Tab4_Con_Text
        {
            public static string 观道定制窗口 = "定制窗口";
            public static string 快捷操作 = "快捷操作";
            public static string 电机使能ON = "电机使能ON";
            public static string 电机使能OFF = "电机使能OFF";
            public static string 电机标零 = "电机标零";
            public static string 电机回零 = "电机回零";
            public static string 导入与下载 = "导入与下载";
            public static string CSV文件参数导入 = "CSV文件参数导入";
            public static string 下载导入的参数 = "下载导入的参数";
            public static string 永久保存参数 = "永久保存参数";
            public static string 用户参数一键恢复出厂值 = "用户参数一键恢复出厂值";
        }
    }
}
