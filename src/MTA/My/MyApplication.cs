namespace MTA.My
{
    partial class MyApplication
    {
    }
}
