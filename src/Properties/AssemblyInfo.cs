using System.Runtime.CompilerServices;

// 测试项目要像 Program.Main 那样读厂家软件信息（Export 是 internal）
[assembly: InternalsVisibleTo("Tests")]

namespace 低压伺服调试软件.Properties
{
}
