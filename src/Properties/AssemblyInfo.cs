// Tab1.cs 引用了这个命名空间（原来放资源类），这里只留下空的命名空间
namespace 低压伺服调试软件.Properties
{
}
