/*
 * Supplies the program's images and icons as static properties. Every bitmap property calls Blank
 * for a new transparent 16x16 bitmap, and the two icon properties call BlankIcon, which writes a
 * one-image 32x32 icon into memory and loads it. Nothing is cached, so each property read builds a
 * new object that the caller owns and may dispose without affecting later reads. GMIS_RES holds
 * the application title string in the same static-property style.
 */
using System;
using System.Drawing;
using System.IO;

namespace GMIS_Client.Properties
{
    /// <summary>
    /// 程序的图片与图标资源。图片文件不在代码中, 每个资源为空白的占位图 (89 张图片, 2 个图标)。
    /// </summary>
    public static class Resources
    {
        /// <summary>空白 (透明) 的 16x16 占位图</summary>
        private static Bitmap Blank()
        {
            // Bitmap(16, 16) uses a 32-bit ARGB format whose pixels start at zero, so alpha is 0
            // and the image is fully transparent.
            return new Bitmap(16, 16);
        }

        /// <summary>空白 (透明) 的 32x32 占位图标, 在内存中按 .ico 格式生成</summary>
        private static Icon BlankIcon()
        {
            const int size = 32;
            // Plane sizes follow the .ico layout for a 32-bit image. The XOR (colour) plane has 4
            // bytes per pixel, 32*32*4 = 4096 bytes. The AND mask has one bit per pixel, so each
            // row is 32 bits = 4 bytes and the mask is 32*4 = 128 bytes.
            int xorBytes = size * size * 4, andBytes = size * 4;
            MemoryStream ms = new MemoryStream();
            BinaryWriter w = new BinaryWriter(ms);
            // The directory header is reserved 0, type 1 for an icon, and one image, which takes 6
            // bytes.
            w.Write((short)0); w.Write((short)1); w.Write((short)1);          // ICONDIR
            // Width and height are single bytes, which 32 fits. These are followed by 0 palette
            // colours and a reserved 0.
            w.Write((byte)size); w.Write((byte)size); w.Write((byte)0); w.Write((byte)0);
            // One colour plane at 32 bits per pixel.
            w.Write((short)1); w.Write((short)32);
            // The image byte count is the 40-byte bitmap header plus both planes, 40 + 4096 + 128
            // = 4264. The offset 22 points just past the 6-byte directory and this 16-byte entry,
            // where the bitmap header is written next.
            w.Write(40 + xorBytes + andBytes); w.Write(6 + 16);                  // ICONDIRENTRY
            // The height is written as 64, twice the icon size, because the icon format counts the
            // XOR image and the AND mask stacked together.
            w.Write(40); w.Write(size); w.Write(size * 2); w.Write((short)1); w.Write((short)32);
            // No compression and an image size of 4096 + 128 = 4224, with zero for the resolution
            // and colour-table fields.
            w.Write(0); w.Write(xorBytes + andBytes); w.Write(0); w.Write(0); w.Write(0); w.Write(0); // BITMAPINFOHEADER
            // All-zero XOR data gives every pixel an alpha of 0, so the icon draws transparent.
            w.Write(new byte[xorBytes + andBytes]);
            w.Flush();
            // Icon reads from the stream's current position, so the stream must be rewound after
            // writing, or the constructor would find no data.
            ms.Position = 0;
            return new Icon(ms);
        }

        /// <summary>
        /// Each read returns a newly built icon, and both icon properties give identical images.
        /// </summary>
        public static Icon 软件图标RC_中_ { get { return BlankIcon(); } }
        public static Icon 软件图标RC_小_ { get { return BlankIcon(); } }

        /// <summary>
        /// Every bitmap property below returns its own new bitmap. No two reads share an instance,
        /// so comparing two reads by reference is always false.
        /// </summary>
        public static Bitmap Add { get { return Blank(); } }
        public static Bitmap Delete { get { return Blank(); } }
        public static Bitmap Delete_16 { get { return Blank(); } }
        public static Bitmap Drafts { get { return Blank(); } }
        public static Bitmap Exit16 { get { return Blank(); } }
        public static Bitmap Reports_tongji { get { return Blank(); } }
        public static Bitmap Save { get { return Blank(); } }
        public static Bitmap Security_3 { get { return Blank(); } }
        public static Bitmap _1分2 { get { return Blank(); } }
        public static Bitmap _1分22 { get { return Blank(); } }
        public static Bitmap check { get { return Blank(); } }
        public static Bitmap chexiao { get { return Blank(); } }
        public static Bitmap close { get { return Blank(); } }
        public static Bitmap delect { get { return Blank(); } }
        public static Bitmap down { get { return Blank(); } }
        public static Bitmap down2 { get { return Blank(); } }
        public static Bitmap left { get { return Blank(); } }
        public static Bitmap right { get { return Blank(); } }
        public static Bitmap right2 { get { return Blank(); } }
        public static Bitmap shuaxin1 { get { return Blank(); } }
        public static Bitmap shuaxin2 { get { return Blank(); } }
        public static Bitmap up { get { return Blank(); } }
        public static Bitmap verifydialog { get { return Blank(); } }
        public static Bitmap 业务数据曲线 { get { return Blank(); } }
        public static Bitmap 业务汇总统计 { get { return Blank(); } }
        public static Bitmap 二次维修结算1 { get { return Blank(); } }
        public static Bitmap 会员管理3 { get { return Blank(); } }
        public static Bitmap 会员资料管理1 { get { return Blank(); } }
        public static Bitmap 保存32 { get { return Blank(); } }
        public static Bitmap 修改 { get { return Blank(); } }
        public static Bitmap 删除 { get { return Blank(); } }
        public static Bitmap 删除32 { get { return Blank(); } }
        public static Bitmap 刷新 { get { return Blank(); } }
        public static Bitmap 单位往来账查询1 { get { return Blank(); } }
        public static Bitmap 取消 { get { return Blank(); } }
        public static Bitmap 售后服务 { get { return Blank(); } }
        public static Bitmap 在场车辆 { get { return Blank(); } }
        public static Bitmap 完工时间 { get { return Blank(); } }
        public static Bitmap 客户价值统计 { get { return Blank(); } }
        public static Bitmap 导入 { get { return Blank(); } }
        public static Bitmap 导出 { get { return Blank(); } }
        public static Bitmap 工人工时统计1 { get { return Blank(); } }
        public static Bitmap 工具借出登记1 { get { return Blank(); } }
        public static Bitmap 工具借还 { get { return Blank(); } }
        public static Bitmap 工具入库1 { get { return Blank(); } }
        public static Bitmap 工具报损1 { get { return Blank(); } }
        public static Bitmap 工具报损审核1 { get { return Blank(); } }
        public static Bitmap 工时报价1 { get { return Blank(); } }
        public static Bitmap 库存工具查询1 { get { return Blank(); } }
        public static Bitmap 库存查询 { get { return Blank(); } }
        public static Bitmap 库存统计 { get { return Blank(); } }
        public static Bitmap 打印 { get { return Blank(); } }
        public static Bitmap 打印1 { get { return Blank(); } }
        public static Bitmap 收付款登记1 { get { return Blank(); } }
        public static Bitmap 收支明细账目 { get { return Blank(); } }
        public static Bitmap 收款登记 { get { return Blank(); } }
        public static Bitmap 新增会员1 { get { return Blank(); } }
        public static Bitmap 日常开支登记1 { get { return Blank(); } }
        public static Bitmap 时间历史 { get { return Blank(); } }
        public static Bitmap 显示样式 { get { return Blank(); } }
        public static Bitmap 材料报价1 { get { return Blank(); } }
        public static Bitmap 查询 { get { return Blank(); } }
        public static Bitmap 查询16 { get { return Blank(); } }
        public static Bitmap 消息 { get { return Blank(); } }
        public static Bitmap 添加 { get { return Blank(); } }
        public static Bitmap 用户 { get { return Blank(); } }
        public static Bitmap 皮卡 { get { return Blank(); } }
        public static Bitmap 短信单一发送4 { get { return Blank(); } }
        public static Bitmap 结算打单 { get { return Blank(); } }
        public static Bitmap 维修站 { get { return Blank(); } }
        public static Bitmap 维修结算历史查询1 { get { return Blank(); } }
        public static Bitmap 维修结算打单11 { get { return Blank(); } }
        public static Bitmap 维修领料审核2 { get { return Blank(); } }
        public static Bitmap 群发 { get { return Blank(); } }
        public static Bitmap 警告 { get { return Blank(); } }
        public static Bitmap 询问 { get { return Blank(); } }
        public static Bitmap 车辆报修 { get { return Blank(); } }
        public static Bitmap 车辆维修统计 { get { return Blank(); } }
        public static Bitmap 配件入库 { get { return Blank(); } }
        public static Bitmap 配件利润比分析 { get { return Blank(); } }
        public static Bitmap 配件审核 { get { return Blank(); } }
        public static Bitmap 配件损益报告审核 { get { return Blank(); } }
        public static Bitmap 配件资料 { get { return Blank(); } }
        public static Bitmap 配件金额曲线 { get { return Blank(); } }
        public static Bitmap 配件销售 { get { return Blank(); } }
        public static Bitmap 配件领用 { get { return Blank(); } }
        public static Bitmap 错误 { get { return Blank(); } }
        public static Bitmap 项目查询 { get { return Blank(); } }
        public static Bitmap 预存维修费1 { get { return Blank(); } }
    }

    /// <summary>
    /// 程序的字符串资源
    /// </summary>
    public static class GMIS_RES
    {
        /// <summary>
        /// This is a constant, so every reader gets the same title text.
        /// </summary>
        public static string APP_TITLE { get { return "示例车辆维修管理软件"; } }
    }
}
