namespace UART_tester
{
    /// <summary>
    /// 公式参数。SaveSet 创建它，但不使用它的任何成员。
    /// </summary>
    public class SetParam
    {
        public SetParam()
        {
        }
    }
}
