namespace USBFile
{
    // 商品类
    public struct uSPLU {
        /// <summary>
        /// Struct fields get no initializers, so every array here starts out null. Each array must
        /// be allocated before it is filled. Copying the struct copies only the array references,
        /// so both copies share the same bytes.
        /// </summary>
        public byte[]  name ;      // 商品名称
        public byte[]  code;      // 商品代码
        public byte[]  attr ;      // 商品属性
        public byte[]  pric ;      // 商品单价
        public byte[]  vpri ;      // 会员价
        public byte[]  inco ;      // 收入统计
        public byte[]  stor ;      // 当前库存
        public byte[]  warr ;      // 最低库存
    } ;

    // 商品类
    public struct dbSPLU {
        /// <summary>
        /// Text form of uSPLU with the same field names, one string per byte field. Strings in a
        /// default instance are null, not empty, so check for null before storing any field not yet
        /// set.
        /// </summary>
        public string  name ;      // 商品名称
        public string  code;      // 商品代码
        public string  attr ;      // 商品属性
        public string  pric ;      // 商品单价
        public string  vpri ;      // 会员价
        public string  inco ;      // 收入统计
        public string  stor ;      // 当前库存
        public string  warr ;      // 最低库存
    } ;

    // 部类
    public struct uDEPT {
        /// <summary>
        /// Same layout rule as uSPLU: arrays start null and a struct copy shares them. The pric
        /// field here holds a discount ratio, not a price.
        /// </summary>
        public byte[]  name ;      // 部类名称
        public byte[]  code ;      // 部类代码
        public byte[]  attr ;      // 部类属性
        public byte[]  pric ;      // 折扣比
    } ;

    // 部类
    public struct dbDEPT {
        /// <summary>
        /// Text counterpart of uDEPT. As there, pric carries the discount ratio and should be
        /// stored as such.
        /// </summary>
        public string  name ;      // 部类名称
        public string  code ;      // 部类代码
        public string  attr ;      // 部类属性
        public string  pric ;      // 折扣比
    } ;

    // 财务
    public struct uFINA {
        /// <summary>
        /// Fields come in pairs: a name without a trailing 1 holds the total, and the same name
        /// with 1 appended holds its count. Keep each pair adjacent and add or remove both
        /// together, so uFINA and dbFINA stay parallel.
        /// </summary>
        public byte[]  fave ;      // 赊欠汇总
        public byte[]  fave1 ;     // 赊欠统计
        public byte[]  favo ;      // 赊欠折扣
        public byte[]  favo1 ;     // 赊欠折扣比
        public byte[]  serv ;      // 销售服务汇总
        public byte[]  serv1 ;     // 销售服务统计
        public byte[]  addi ;      // 销售附加汇总
        public byte[]  addi1 ;     // 销售附加统计
        public byte[]  zero ;      // 销售抹零汇总
        public byte[]  zero1 ;     // 销售抹零统计
        /// <summary>
        /// Named voidx because void is a C# keyword. Its companion keeps the plain name void1, so
        /// the pair does not share a stem the way the other pairs do.
        /// </summary>
        public byte[]  voidx ;     // 取消汇总
        public byte[]  void1 ;     // 取消统计
        public byte[]  retr ;      // 退货汇总
        public byte[]  retr1 ;     // 退货统计
        public byte[]  inco ;      // 销售进账收入
        public byte[]  inco1 ;     // 销售进账统计
        public byte[]  outc ;      // 销售退账支出
        public byte[]  outc1 ;     // 销售退账统计
        public byte[]  cash ;      // 现金TY16
        public byte[]  cash1 ;     // 现金TY16统计
        public byte[]  card ;      // 银行卡
        public byte[]  card1 ;     // 银行卡统计
        public byte[]  cred ;      // 赊欠
        public byte[]  cred1 ;     // 赊欠统计
        public byte[]  chag ;      // 转账账户2划账 
        public byte[]  chag1 ;     // 转账账户2划账统计
        public byte[]  set1 ;      // 结账金额
        public byte[]  set11 ;     // 结账金额统计
        public byte[]  set2 ;      // 发票中码
        public byte[]  set21 ;     // 发票中码统计
        public byte[]  set3 ;      // 餐厅人名币
        public byte[]  set31 ;     // 餐厅人名币统计
        public byte[]  set4 ;      // 抵扣券(折扣券)
        public byte[]  set41 ;     // 抵扣券(折扣券)统计
        public byte[]  set5 ;      // 口岸分公司
        public byte[]  set51 ;     // 口岸分公司统计
        public byte[]  set6 ;      // 队卡TY16
        public byte[]  set61 ;     // 队卡TY16统计
        public byte[]  set7 ;      // 存入TY16
        public byte[]  set71 ;     // 存入TY16统计
        public byte[]  set8 ;      // 取款
        public byte[]  set81 ;     // 取款统计
        public byte[]  tran ;      // 转櫃TY16
        public byte[]  tran1 ;     // 转櫃TY16统计
        public byte[]  draw ;      // 转账账户2
        public byte[]  draw1 ;     // 转账账户2统计
        public byte[]  prof ;      // 毛利
        public byte[]  prof1 ;     // 毛利统计
        public byte[]  itax ;      // 增值进项税
        public byte[]  itax1 ;     // 增值进项税统计
        public byte[]  otax ;      // 增值销项税
        public byte[]  otax1 ;     // 增值销项税统计
    } ;

    // 财务
    public struct dbFINA {
        /// <summary>
        /// Mirrors uFINA field for field and in the same order. Any field added or renamed in one
        /// struct must be matched in the other.
        /// </summary>
        public string  fave ;      // 赊欠汇总
        public string  fave1 ;     // 赊欠统计
        public string  favo ;      // 赊欠折扣
        public string  favo1 ;     // 赊欠折扣比
        public string  serv ;      // 销售服务汇总
        public string  serv1 ;     // 销售服务统计
        public string  addi ;      // 销售附加汇总
        public string  addi1 ;     // 销售附加统计
        public string  zero ;      // 销售抹零汇总
        public string  zero1 ;     // 销售抹零统计
        /// <summary>
        /// Spelled voidx to match uFINA. The name cannot be void, and renaming one side alone
        /// breaks the name-for-name pairing.
        /// </summary>
        public string  voidx ;     // 取消汇总
        public string  void1 ;     // 取消统计
        public string  retr ;      // 退货汇总
        public string  retr1 ;     // 退货统计
        public string  inco ;      // 销售进账收入
        public string  inco1 ;     // 销售进账统计
        public string  outc ;      // 销售退账支出
        public string  outc1 ;     // 销售退账统计
        public string  cash ;      // 现金TY16
        public string  cash1 ;     // 现金TY16统计
        public string  card ;      // 银行卡
        public string  card1 ;     // 银行卡统计
        public string  cred ;      // 赊欠
        public string  cred1 ;     // 赊欠统计
        public string  chag ;      // 转账账户2划账 
        public string  chag1 ;     // 转账账户2划账统计
        public string  set1 ;      // 结账金额
        public string  set11 ;     // 结账金额统计
        public string  set2 ;      // 发票中码
        public string  set21 ;     // 发票中码统计
        public string  set3 ;      // 餐厅人名币
        public string  set31 ;     // 餐厅人名币统计
        public string  set4 ;      // 抵扣券(折扣券)
        public string  set41 ;     // 抵扣券(折扣券)统计
        public string  set5 ;      // 口岸分公司
        public string  set51 ;     // 口岸分公司统计
        public string  set6 ;      // 队卡TY16
        public string  set61 ;     // 队卡TY16统计
        public string  set7 ;      // 存入TY16
        public string  set71 ;     // 存入TY16统计
        public string  set8 ;      // 取款
        public string  set81 ;     // 取款统计
        public string  tran ;      // 转櫃TY16
        public string  tran1 ;     // 转櫃TY16统计
        public string  draw ;      // 转账账户2
        public string  draw1 ;     // 转账账户2统计
        public string  prof ;      // 毛利
        public string  prof1 ;     // 毛利统计
        public string  itax ;      // 增值进项税
        public string  itax1 ;     // 增值进项税统计
        public string  otax ;      // 增值销项税
        public string  otax1 ;     // 增值销项税统计
    } ;

    // 会员
    public struct uVIP {
        /// <summary>
        /// Arrays start null and are shared when the struct is copied. tele and name are personal
        /// data of a member.
        /// </summary>
        public byte[]  name ;      // 姓名
        public byte[]  code;      // 代码
        public byte[]  tele ;      // 电话
        public byte[]  attr ;      // 属性
        public byte[]  fave ;      // 赊欠额度
        public byte[]  recd ;      // 积分
        public byte[]  cash ;      // 会员额度 
    } ;

    // 会员
    public struct dbVIP {
        /// <summary>
        /// Text counterpart of uVIP with matching names. Unset fields are null, so test them before
        /// inserting.
        /// </summary>
        public string  name ;      // 姓名
        public string  code;      // 代码
        public string  tele ;      // 电话
        public string  attr ;      // 属性
        public string  fave ;      // 赊欠额度
        public string  recd ;      // 积分
        public string  cash ;      // 会员额度 
    } ;
}
