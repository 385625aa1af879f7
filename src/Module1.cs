/*
 * Provides a single home for process-wide native state and for the native functions that a mixed
 * managed and C++ program calls. Each static field is pinned at a fixed address for the life of
 * the app domain, so native code can keep raw pointers to it, and the fields hold no logic of
 * their own. The extern methods bind through P/Invoke to C runtime and C++ library exports in
 * MSVCR80.dll and msvcm80.dll, and to kernel32.dll. They cover allocation, strings and characters,
 * stdio files, locales and iostreams, C++ exception support, locks and activation contexts.
 * Several of them work only as matched pairs on the same object or thread: lock and unlock, create
 * and release, construct and destroy. CRT failures show up as return codes, null pointers or
 * errno, which SetLastError does not capture.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using System.Security;

internal unsafe partial class Module1
{
    /// <summary>
    /// Each static in this class carries FixedAddressValueType. The runtime then keeps that
    /// value-type field at one address for the app domain's lifetime, so native code can hold a raw
    /// pointer to it without the garbage collector moving the storage. Like any static, it starts
    /// zeroed when the type loads.
    /// </summary>
    [FixedAddressValueType]
    internal static int ut;

    [FixedAddressValueType]
    internal static double uw;

    [FixedAddressValueType]
    internal static f.Progress.State uy;

    [FixedAddressValueType]
    internal static double va;

    [FixedAddressValueType]
    internal static bool vb;

    [FixedAddressValueType]
    internal static f.Progress.State vf;

    [FixedAddressValueType]
    internal static int vh;

    [FixedAddressValueType]
    internal static f.Progress.State vk;

    [FixedAddressValueType]
    internal static f.Progress.State vn;

    /// <summary>
    /// This stays zero until something assigns it, because statics start zeroed. As a uint it can
    /// count up to uint.MaxValue entries. It sits beside the begin and end pointers below, which
    /// are pointers and carry no count of their own.
    /// </summary>
    [FixedAddressValueType]
    internal static uint __exit_list_size_app_domain;

    [FixedAddressValueType]
    internal static f.m vp;

    /// <summary>
    /// A pointer to a run of parameterless function pointers. delegate*&lt;void&gt; without the
    /// unmanaged keyword is a managed-convention function pointer. Subtracting one such pointer
    /// from another yields entries, not bytes: with 4-byte pointers, an end pointer 12 bytes past
    /// begin gives end minus begin equal to 3.
    /// </summary>
    [FixedAddressValueType]
    internal static delegate*<void>* __onexitbegin_app_domain;

    /// <summary>
    /// Together with the begin pointer this bounds a range. Both start null, so before either is
    /// assigned end minus begin is zero, and a loop from begin to end runs no times.
    /// </summary>
    [FixedAddressValueType]
    internal static delegate*<void>* __onexitend_app_domain;

    [FixedAddressValueType]
    internal static u vs;

    [FixedAddressValueType]
    internal static _s__RTTICompleteObjectLocator vu;

    [FixedAddressValueType]
    internal static a.v vw;

    [FixedAddressValueType]
    internal static _s__RTTIClassHierarchyDescriptor vx;

    [FixedAddressValueType]
    internal static w vz;

    [FixedAddressValueType]
    internal static _s__RTTIBaseClassDescriptor2 wc;

    /// <summary>
    /// The node is held by value rather than through a pointer. The fixed address of this field is
    /// therefore the address of the node itself, and it stays the same for any native code that
    /// keeps it.
    /// </summary>
    [FixedAddressValueType]
    internal static __type_info_node __type_info_root_node;

    [FixedAddressValueType]
    internal static _s__CatchableType wj;

    [FixedAddressValueType]
    internal static ae wk;

    [FixedAddressValueType]
    internal static a.af wm;

    [FixedAddressValueType]
    internal static ag wn;

    [FixedAddressValueType]
    internal static a.af wp;

    [FixedAddressValueType]
    internal static _s__RTTICompleteObjectLocator wq;

    [FixedAddressValueType]
    internal static _s__ThrowInfo wr;

    [FixedAddressValueType]
    internal static a.af wt;

    [FixedAddressValueType]
    internal static _s__RTTIBaseClassDescriptor2 wv;

    [FixedAddressValueType]
    internal static uint ww;

    [FixedAddressValueType]
    internal static _s__RTTIClassHierarchyDescriptor wx;

    [FixedAddressValueType]
    internal static ae wz;

    [FixedAddressValueType]
    internal static ah xb;

    [FixedAddressValueType]
    internal static _s__RTTIBaseClassDescriptor2 xc;

    [FixedAddressValueType]
    internal static _s__RTTIBaseClassDescriptor2 xd;

    [FixedAddressValueType]
    internal static _s__CatchableType xh;

    [FixedAddressValueType]
    internal static _s__RTTIClassHierarchyDescriptor xi;

    [FixedAddressValueType]
    internal static sbyte* xl;

    [FixedAddressValueType]
    internal static ai xn;

    [FixedAddressValueType]
    internal static ah xr;

    [FixedAddressValueType]
    internal static _s__RTTIClassHierarchyDescriptor xs;

    [FixedAddressValueType]
    internal static _s__RTTICompleteObjectLocator xu;

    [FixedAddressValueType]
    internal static u xx;

    [FixedAddressValueType]
    internal static std.bad_alloc ya;

    [FixedAddressValueType]
    internal static _s__RTTICompleteObjectLocator yb;

    [FixedAddressValueType]
    internal static _s__RTTIClassHierarchyDescriptor zs;

    [FixedAddressValueType]
    internal static _s__RTTIClassHierarchyDescriptor zu;

    [FixedAddressValueType]
    internal static dt zw;

    [FixedAddressValueType]
    internal static _s__RTTIClassHierarchyDescriptor zy;

    [FixedAddressValueType]
    internal static _s__RTTICompleteObjectLocator aaa;

    /// <summary>
    /// A raw pointer, not a managed reference: the garbage collector neither tracks nor frees what
    /// it points at, and it stays null until assigned. Its type matches what _Cout_func, _Clog_func
    /// and _Cerr_func return.
    /// </summary>
    [FixedAddressValueType]
    internal static std.Ostream* aab;

    [FixedAddressValueType]
    internal static dt aad;

    [FixedAddressValueType]
    internal static du aae;

    [FixedAddressValueType]
    internal static _s__RTTIBaseClassDescriptor2 aaf;

    [FixedAddressValueType]
    internal static dv aah;

    [FixedAddressValueType]
    internal static dt aai;

    [FixedAddressValueType]
    internal static ae aak;

    [FixedAddressValueType]
    internal static _s__RTTIClassHierarchyDescriptor aam;

    [FixedAddressValueType]
    internal static _s__ThrowInfo aao;

    [FixedAddressValueType]
    internal static dw aap;

    /// <summary>
    /// This holds a pointer to a std.locale.id, while bgk, bgv, bng and bqf further down hold
    /// std.locale.id values directly. Its type matches the return type of the _Id_func imports.
    /// </summary>
    [FixedAddressValueType]
    internal static std.locale.id* aar;

    [FixedAddressValueType]
    internal static _s__ThrowInfo aau;

    [FixedAddressValueType]
    internal static dx aav;

    [FixedAddressValueType]
    internal static a.dy aax;

    [FixedAddressValueType]
    internal static a.dz aay;

    [FixedAddressValueType]
    internal static _s__RTTIClassHierarchyDescriptor aaz;

    [FixedAddressValueType]
    internal static dx aba;

    [FixedAddressValueType]
    internal static a.af abc;

    [FixedAddressValueType]
    internal static _s__RTTIClassHierarchyDescriptor abe;

    [FixedAddressValueType]
    internal static _s__CatchableType abf;

    [FixedAddressValueType]
    internal static _s__ThrowInfo abh;

    [FixedAddressValueType]
    internal static ea abi;

    [FixedAddressValueType]
    internal static _s__RTTIBaseClassDescriptor2 abk;

    [FixedAddressValueType]
    internal static _s__RTTIBaseClassDescriptor2 abl;

    [FixedAddressValueType]
    internal static _s__RTTIBaseClassDescriptor2 abn;

    [FixedAddressValueType]
    internal static a.eb abp;

    [FixedAddressValueType]
    internal static ec abr;

    [FixedAddressValueType]
    internal static _s__RTTICompleteObjectLocator abu;

    [FixedAddressValueType]
    internal static ag abv;

    [FixedAddressValueType]
    internal static a.ed abx;

    [FixedAddressValueType]
    internal static ee aby;

    [FixedAddressValueType]
    internal static ai abz;

    [FixedAddressValueType]
    internal static a.af acb;

    [FixedAddressValueType]
    internal static _s__RTTIClassHierarchyDescriptor acd;

    [FixedAddressValueType]
    internal static _s__RTTIBaseClassDescriptor2 acf;

    [FixedAddressValueType]
    internal static _s__RTTIClassHierarchyDescriptor ach;

    [FixedAddressValueType]
    internal static ef aci;

    [FixedAddressValueType]
    internal static dw ack;

    [FixedAddressValueType]
    internal static dt acl;

    [FixedAddressValueType]
    internal static _s__ThrowInfo acm;

    [FixedAddressValueType]
    internal static a.v acn;

    [FixedAddressValueType]
    internal static _s__RTTIClassHierarchyDescriptor acq;

    [FixedAddressValueType]
    internal static a.af acs;

    [FixedAddressValueType]
    internal static _s__RTTIBaseClassDescriptor2 acu;

    [FixedAddressValueType]
    internal static std.locale.id* acw;

    [FixedAddressValueType]
    internal static du acy;

    [FixedAddressValueType]
    internal static _s__RTTIClassHierarchyDescriptor acz;

    [FixedAddressValueType]
    internal static ah ada;

    [FixedAddressValueType]
    internal static _s__RTTICompleteObjectLocator adc;

    [FixedAddressValueType]
    internal static _s__RTTICompleteObjectLocator adf;

    [FixedAddressValueType]
    internal static _s__RTTIBaseClassDescriptor2 adg;

    [FixedAddressValueType]
    internal static _s__RTTIClassHierarchyDescriptor adh;

    [FixedAddressValueType]
    internal static _s__RTTICompleteObjectLocator adi;

    [FixedAddressValueType]
    internal static _s__RTTIBaseClassDescriptor2 adj;

    [FixedAddressValueType]
    internal static u adk;

    [FixedAddressValueType]
    internal static eg adm;

    [FixedAddressValueType]
    internal static eh adn;

    [FixedAddressValueType]
    internal static _s__RTTICompleteObjectLocator adp;

    [FixedAddressValueType]
    internal static _s__RTTIBaseClassDescriptor2 adq;

    [FixedAddressValueType]
    internal static ah adr;

    [FixedAddressValueType]
    internal static a.v ads;

    [FixedAddressValueType]
    internal static _s__RTTIClassHierarchyDescriptor adt;

    [FixedAddressValueType]
    internal static dt adv;

    [FixedAddressValueType]
    internal static dw adw;

    [FixedAddressValueType]
    internal static _s__RTTIClassHierarchyDescriptor adx;

    [FixedAddressValueType]
    internal static du ady;

    [FixedAddressValueType]
    internal static u aea;

    [FixedAddressValueType]
    internal static ah aeb;

    [FixedAddressValueType]
    internal static _s__RTTIClassHierarchyDescriptor aec;

    [FixedAddressValueType]
    internal static _s__RTTIBaseClassDescriptor2 aed;

    [FixedAddressValueType]
    internal static _s__RTTIBaseClassDescriptor2 aee;

    [FixedAddressValueType]
    internal static ei aeg;

    [FixedAddressValueType]
    internal static std.Wostream* aeh;

    [FixedAddressValueType]
    internal static du aej;

    [FixedAddressValueType]
    internal static _s__RTTIBaseClassDescriptor2 aem;

    [FixedAddressValueType]
    internal static _s__RTTICompleteObjectLocator aeo;

    [FixedAddressValueType]
    internal static a.v aep;

    [FixedAddressValueType]
    internal static _s__RTTICompleteObjectLocator aer;

    [FixedAddressValueType]
    internal static u aet;

    [FixedAddressValueType]
    internal static dt aev;

    [FixedAddressValueType]
    internal static ah aew;

    [FixedAddressValueType]
    internal static _s__RTTIBaseClassDescriptor2 aey;

    [FixedAddressValueType]
    internal static ej afa;

    [FixedAddressValueType]
    internal static ah afb;

    [FixedAddressValueType]
    internal static a.af afd;

    [FixedAddressValueType]
    internal static dw afg;

    [FixedAddressValueType]
    internal static _s__RTTIBaseClassDescriptor2 afi;

    [FixedAddressValueType]
    internal static _s__RTTIBaseClassDescriptor2 afk;

    [FixedAddressValueType]
    internal static _s__CatchableType afl;

    [FixedAddressValueType]
    internal static dt afn;

    [FixedAddressValueType]
    internal static std.Wistream* afp;

    [FixedAddressValueType]
    internal static a.v afr;

    [FixedAddressValueType]
    internal static _s__RTTIBaseClassDescriptor2 aft;

    [FixedAddressValueType]
    internal static _s__RTTIBaseClassDescriptor2 afv;

    [FixedAddressValueType]
    internal static a.el afw;

    [FixedAddressValueType]
    internal static _s__RTTICompleteObjectLocator afx;

    [FixedAddressValueType]
    internal static a.em afy;

    [FixedAddressValueType]
    internal static _s__RTTIBaseClassDescriptor2 aga;

    [FixedAddressValueType]
    internal static dt agb;

    [FixedAddressValueType]
    internal static _s__RTTICompleteObjectLocator agd;

    [FixedAddressValueType]
    internal static ae agf;

    [FixedAddressValueType]
    internal static a.af agh;

    [FixedAddressValueType]
    internal static ae agi;

    /// <summary>
    /// Same pointer type as the int* results of _Index_func, _Init_cnt_func, _Id_cnt_func and
    /// _BADOFF_func. It is null until assigned, so it must not be dereferenced before then.
    /// </summary>
    [FixedAddressValueType]
    internal static int* agj;

    [FixedAddressValueType]
    internal static dt agl;

    [FixedAddressValueType]
    internal static a.dy agm;

    [FixedAddressValueType]
    internal static a.af ago;

    [FixedAddressValueType]
    internal static en agq;

    [FixedAddressValueType]
    internal static _s__CatchableType ags;

    /// <summary>
    /// long is 64 bits in C# on every platform. That matches the 64-bit positions exchanged by
    /// fgetpos and fsetpos and the value _Fpz_func points at.
    /// </summary>
    [FixedAddressValueType]
    internal static long* agu;

    [FixedAddressValueType]
    internal static a.el agw;

    [FixedAddressValueType]
    internal static dt agy;

    [FixedAddressValueType]
    internal static std.locale.facet* agz;

    /// <summary>
    /// A C# bool is one byte. Reading through this pointer therefore matches a one-byte native
    /// bool, such as the one _Sync_func points at, with no conversion.
    /// </summary>
    [FixedAddressValueType]
    internal static bool* ahb;

    [FixedAddressValueType]
    internal static _s__RTTIClassHierarchyDescriptor ahd;

    [FixedAddressValueType]
    internal static a.em ahf;

    [FixedAddressValueType]
    internal static a.v ahh;

    [FixedAddressValueType]
    internal static _s__RTTIBaseClassDescriptor2 ahk;

    [FixedAddressValueType]
    internal static dv ahl;

    [FixedAddressValueType]
    internal static _s__RTTIBaseClassDescriptor2 ahn;

    [FixedAddressValueType]
    internal static eg ahq;

    [FixedAddressValueType]
    internal static _s__RTTIClassHierarchyDescriptor ahr;

    [FixedAddressValueType]
    internal static _s__RTTIBaseClassDescriptor2 aht;

    [FixedAddressValueType]
    internal static _s__RTTICompleteObjectLocator ahu;

    [FixedAddressValueType]
    internal static _s__RTTIClassHierarchyDescriptor ahw;

    [FixedAddressValueType]
    internal static _s__RTTIBaseClassDescriptor2 ahz;

    [FixedAddressValueType]
    internal static ef aia;

    [FixedAddressValueType]
    internal static dw aib;

    [FixedAddressValueType]
    internal static _s__RTTIBaseClassDescriptor2 aic;

    [FixedAddressValueType]
    internal static ee aie;

    [FixedAddressValueType]
    internal static _s__RTTIBaseClassDescriptor2 aif;

    [FixedAddressValueType]
    internal static a.v aig;

    [FixedAddressValueType]
    internal static _s__RTTICompleteObjectLocator aii;

    [FixedAddressValueType]
    internal static _s__RTTICompleteObjectLocator aij;

    [FixedAddressValueType]
    internal static _s__RTTIBaseClassDescriptor2 ail;

    [FixedAddressValueType]
    internal static _s__RTTICompleteObjectLocator ain;

    [FixedAddressValueType]
    internal static _s__RTTIBaseClassDescriptor2 aiq;

    [FixedAddressValueType]
    internal static _s__RTTICompleteObjectLocator ait;

    [FixedAddressValueType]
    internal static a.ed aiu;

    [FixedAddressValueType]
    internal static _s__RTTIBaseClassDescriptor2 aiw;

    [FixedAddressValueType]
    internal static std.Istream* aiy;

    [FixedAddressValueType]
    internal static dt aja;

    [FixedAddressValueType]
    internal static _s__RTTICompleteObjectLocator ajb;

    [FixedAddressValueType]
    internal static _s__RTTIClassHierarchyDescriptor ajd;

    [FixedAddressValueType]
    internal static _s__RTTIBaseClassDescriptor2 aje;

    [FixedAddressValueType]
    internal static _s__CatchableType ajg;

    [FixedAddressValueType]
    internal static eg aji;

    [FixedAddressValueType]
    internal static ag ajk;

    [FixedAddressValueType]
    internal static a.af ajl;

    [FixedAddressValueType]
    internal static _s__RTTIBaseClassDescriptor2 ajm;

    [FixedAddressValueType]
    internal static std.Ostream* ajn;

    [FixedAddressValueType]
    internal static _s__RTTICompleteObjectLocator ajp;

    [FixedAddressValueType]
    internal static dw ajq;

    [FixedAddressValueType]
    internal static a.v ajs;

    [FixedAddressValueType]
    internal static _s__RTTICompleteObjectLocator ajt;

    [FixedAddressValueType]
    internal static ec aju;

    [FixedAddressValueType]
    internal static _s__RTTIClassHierarchyDescriptor ajv;

    [FixedAddressValueType]
    internal static _s__RTTIClassHierarchyDescriptor ajw;

    [FixedAddressValueType]
    internal static _s__RTTIBaseClassDescriptor2 ajx;

    [FixedAddressValueType]
    internal static _s__RTTIClassHierarchyDescriptor ajz;

    [FixedAddressValueType]
    internal static ea aka;

    [FixedAddressValueType]
    internal static a.af akc;

    [FixedAddressValueType]
    internal static _s__RTTIBaseClassDescriptor2 ake;

    [FixedAddressValueType]
    internal static dt akf;

    [FixedAddressValueType]
    internal static u akg;

    [FixedAddressValueType]
    internal static dw akh;

    [FixedAddressValueType]
    internal static _s__RTTIClassHierarchyDescriptor aki;

    [FixedAddressValueType]
    internal static _s__RTTIClassHierarchyDescriptor akk;

    [FixedAddressValueType]
    internal static eo akm;

    [FixedAddressValueType]
    internal static ai ako;

    [FixedAddressValueType]
    internal static eh akp;

    [FixedAddressValueType]
    internal static _s__RTTIClassHierarchyDescriptor akq;

    [FixedAddressValueType]
    internal static a.v aks;

    [FixedAddressValueType]
    internal static _s__RTTICompleteObjectLocator aku;

    [FixedAddressValueType]
    internal static _s__RTTIBaseClassDescriptor2 aky;

    [FixedAddressValueType]
    internal static _s__RTTICompleteObjectLocator ala;

    [FixedAddressValueType]
    internal static _s__RTTICompleteObjectLocator alb;

    /// <summary>
    /// A raw byte-string pointer that starts null. strlen, strcmp and the other string imports
    /// expect zero-terminated data at whatever address is stored here.
    /// </summary>
    [FixedAddressValueType]
    internal static sbyte* ald;

    [FixedAddressValueType]
    internal static ep alf;

    [FixedAddressValueType]
    internal static _s__RTTIClassHierarchyDescriptor alg;

    [FixedAddressValueType]
    internal static _s__RTTIBaseClassDescriptor2 ali;

    [FixedAddressValueType]
    internal static _s__RTTIClassHierarchyDescriptor alj;

    [FixedAddressValueType]
    internal static a.dy alk;

    [FixedAddressValueType]
    internal static dt all;

    /// <summary>
    /// Same double-pointer type as the result of _Clocptr_func. One dereference yields a _Locimp*,
    /// and a second reaches the object.
    /// </summary>
    [FixedAddressValueType]
    internal static std.locale._Locimp** alo;

    [FixedAddressValueType]
    internal static _s__RTTICompleteObjectLocator alq;

    [FixedAddressValueType]
    internal static std.locale.id* alt;

    [FixedAddressValueType]
    internal static _s__RTTIBaseClassDescriptor2 alv;

    [FixedAddressValueType]
    internal static _s__RTTIBaseClassDescriptor2 alw;

    [FixedAddressValueType]
    internal static a.af aly;

    [FixedAddressValueType]
    internal static a.el ama;

    [FixedAddressValueType]
    internal static _s__RTTIClassHierarchyDescriptor amg;

    [FixedAddressValueType]
    internal static int* ami;

    [FixedAddressValueType]
    internal static _s__RTTICompleteObjectLocator amk;

    [FixedAddressValueType]
    internal static dt amo;

    [FixedAddressValueType]
    internal static _s__RTTICompleteObjectLocator amp;

    [FixedAddressValueType]
    internal static du amr;

    [FixedAddressValueType]
    internal static _s__RTTIBaseClassDescriptor2 amt;

    [FixedAddressValueType]
    internal static std.locale.facet* amv;

    [FixedAddressValueType]
    internal static _s__CatchableType amx;

    [FixedAddressValueType]
    internal static std.locale.facet* amz;

    [FixedAddressValueType]
    internal static _s__RTTICompleteObjectLocator anc;

    [FixedAddressValueType]
    internal static _s__RTTIBaseClassDescriptor2 anh;

    [FixedAddressValueType]
    internal static ah ani;

    [FixedAddressValueType]
    internal static _s__RTTIClassHierarchyDescriptor anj;

    [FixedAddressValueType]
    internal static _s__RTTICompleteObjectLocator anm;

    [FixedAddressValueType]
    internal static _s__RTTICompleteObjectLocator ann;

    [FixedAddressValueType]
    internal static u anp;

    [FixedAddressValueType]
    internal static _s__RTTIClassHierarchyDescriptor anr;

    [FixedAddressValueType]
    internal static _s__RTTIClassHierarchyDescriptor ans;

    [FixedAddressValueType]
    internal static a.af anu;

    [FixedAddressValueType]
    internal static std.locale.id* anz;

    [FixedAddressValueType]
    internal static _s__RTTICompleteObjectLocator aob;

    [FixedAddressValueType]
    internal static a.v aoe;

    [FixedAddressValueType]
    internal static dx aof;

    [FixedAddressValueType]
    internal static a.el aoh;

    [FixedAddressValueType]
    internal static _s__RTTICompleteObjectLocator aom;

    [FixedAddressValueType]
    internal static _s__ThrowInfo aop;

    [FixedAddressValueType]
    internal static a.el aoq;

    [FixedAddressValueType]
    internal static int* aos;

    [FixedAddressValueType]
    internal static _s__ThrowInfo aou;

    [FixedAddressValueType]
    internal static _s__RTTIBaseClassDescriptor2 aov;

    [FixedAddressValueType]
    internal static _s__RTTICompleteObjectLocator aow;

    [FixedAddressValueType]
    internal static dt aoy;

    [FixedAddressValueType]
    internal static _s__RTTICompleteObjectLocator apb;

    [FixedAddressValueType]
    internal static a.v apd;

    [FixedAddressValueType]
    internal static _s__RTTICompleteObjectLocator apf;

    [FixedAddressValueType]
    internal static a.af apg;

    [FixedAddressValueType]
    internal static _s__RTTIBaseClassDescriptor2 api;

    [FixedAddressValueType]
    internal static _s__RTTIClassHierarchyDescriptor aps;

    [FixedAddressValueType]
    internal static ah apu;

    [FixedAddressValueType]
    internal static _s__CatchableType apx;

    [FixedAddressValueType]
    internal static _s__RTTICompleteObjectLocator aqc;

    [FixedAddressValueType]
    internal static _s__CatchableType aqe;

    [FixedAddressValueType]
    internal static ei aql;

    [FixedAddressValueType]
    internal static _s__RTTICompleteObjectLocator aqn;

    [FixedAddressValueType]
    internal static dv aqr;

    [FixedAddressValueType]
    internal static _s__RTTIBaseClassDescriptor2 aqt;

    [FixedAddressValueType]
    internal static _s__RTTIClassHierarchyDescriptor aqu;

    [FixedAddressValueType]
    internal static _s__RTTIClassHierarchyDescriptor aqx;

    [FixedAddressValueType]
    internal static dt aqz;

    [FixedAddressValueType]
    internal static _s__RTTIClassHierarchyDescriptor arb;

    [FixedAddressValueType]
    internal static dx ard;

    [FixedAddressValueType]
    internal static _s__RTTIBaseClassDescriptor2 arg;

    [FixedAddressValueType]
    internal static _s__RTTICompleteObjectLocator ari;

    [FixedAddressValueType]
    internal static ea arj;

    [FixedAddressValueType]
    internal static _s__RTTIClassHierarchyDescriptor arl;

    [FixedAddressValueType]
    internal static a.v arm;

    [FixedAddressValueType]
    internal static a.v arq;

    [FixedAddressValueType]
    internal static a.el ars;

    [FixedAddressValueType]
    internal static a.af arv;

    [FixedAddressValueType]
    internal static int* arw;

    [FixedAddressValueType]
    internal static std.Ostream* ary;

    [FixedAddressValueType]
    internal static _s__RTTIBaseClassDescriptor2 asc;

    [FixedAddressValueType]
    internal static a.dz asg;

    [FixedAddressValueType]
    internal static _s__RTTIBaseClassDescriptor2 ash;

    [FixedAddressValueType]
    internal static std.locale.id* ask;

    [FixedAddressValueType]
    internal static ec asq;

    [FixedAddressValueType]
    internal static _s__RTTICompleteObjectLocator asr;

    [FixedAddressValueType]
    internal static ef asu;

    [FixedAddressValueType]
    internal static _s__RTTIClassHierarchyDescriptor asw;

    [FixedAddressValueType]
    internal static std.Wostream* asy;

    [FixedAddressValueType]
    internal static a.v atb;

    [FixedAddressValueType]
    internal static eg atd;

    [FixedAddressValueType]
    internal static ah atg;

    [FixedAddressValueType]
    internal static _s__RTTIClassHierarchyDescriptor ati;

    [FixedAddressValueType]
    internal static ef atm;

    [FixedAddressValueType]
    internal static dt atn;

    [FixedAddressValueType]
    internal static std.Wostream* aus;

    [FixedAddressValueType]
    internal static a.af avp;

    [FixedAddressValueType]
    internal static sbyte* axd;

    [FixedAddressValueType]
    internal static a.fe axf;

    [FixedAddressValueType]
    internal static a.ff axg;

    [FixedAddressValueType]
    internal static uint axh;

    [FixedAddressValueType]
    internal static double axi;

    [FixedAddressValueType]
    internal static double axk;

    [FixedAddressValueType]
    internal static double axm;

    [FixedAddressValueType]
    internal static double axo;

    [FixedAddressValueType]
    internal static double axq;

    [FixedAddressValueType]
    internal static double axs;

    [FixedAddressValueType]
    internal static double axv;

    [FixedAddressValueType]
    internal static double axx;

    [FixedAddressValueType]
    internal static a.fl axy;

    [FixedAddressValueType]
    internal static a.fl aya;

    [FixedAddressValueType]
    internal static double ayd;

    [FixedAddressValueType]
    internal static double ayf;

    /// <summary>
    /// The _Dconst fields in this F-named group sit beside two plain float fields, _FZero and
    /// _FXbig. The two kinds differ in type, so one cannot be read as the other without
    /// reinterpreting its bytes.
    /// </summary>
    [FixedAddressValueType]
    internal static _Dconst _FEps;

    [FixedAddressValueType]
    internal static float _FZero;

    [FixedAddressValueType]
    internal static double ayi;

    [FixedAddressValueType]
    internal static _Dconst _FDenorm;

    [FixedAddressValueType]
    internal static float _FXbig;

    [FixedAddressValueType]
    internal static _Dconst _FNan;

    [FixedAddressValueType]
    internal static double ayl;

    [FixedAddressValueType]
    internal static _Dconst _FInf;

    [FixedAddressValueType]
    internal static _Dconst _FRteps;

    [FixedAddressValueType]
    internal static _Dconst _FSnan;

    [FixedAddressValueType]
    internal static double ayt;

    [FixedAddressValueType]
    internal static double ayv;

    [FixedAddressValueType]
    internal static double ayy;

    [FixedAddressValueType]
    internal static uint aza;

    [FixedAddressValueType]
    internal static double azb;

    [FixedAddressValueType]
    internal static a.fo azd;

    [FixedAddressValueType]
    internal static a.fp aze;

    [FixedAddressValueType]
    internal static double azf;

    [FixedAddressValueType]
    internal static a.fq azg;

    [FixedAddressValueType]
    internal static uint azh;

    [FixedAddressValueType]
    internal static double azk;

    [FixedAddressValueType]
    internal static double azn;

    [FixedAddressValueType]
    internal static double azp;

    [FixedAddressValueType]
    internal static double azr;

    [FixedAddressValueType]
    internal static double azt;

    [FixedAddressValueType]
    internal static double azv;

    [FixedAddressValueType]
    internal static _Dconst _LEps;

    [FixedAddressValueType]
    internal static _Dconst _LInf;

    [FixedAddressValueType]
    internal static _Dconst _LNan;

    [FixedAddressValueType]
    internal static double azy;

    [FixedAddressValueType]
    internal static _Dconst _LRteps;

    /// <summary>
    /// Unlike the F-named group, the plain fields _LZero and _LXbig in the L-named group are
    /// double. So are _Zero and _Xbig in the unprefixed group.
    /// </summary>
    [FixedAddressValueType]
    internal static double _LZero;

    [FixedAddressValueType]
    internal static _Dconst _LDenorm;

    [FixedAddressValueType]
    internal static _Dconst _LSnan;

    [FixedAddressValueType]
    internal static double _LXbig;

    [FixedAddressValueType]
    internal static double bah;

    [FixedAddressValueType]
    internal static double baj;

    [FixedAddressValueType]
    internal static double bal;

    [FixedAddressValueType]
    internal static a.fs bam;

    [FixedAddressValueType]
    internal static uint ban;

    [FixedAddressValueType]
    internal static double baq;

    [FixedAddressValueType]
    internal static _Dconst _Snan;

    [FixedAddressValueType]
    internal static _Dconst _Eps;

    [FixedAddressValueType]
    internal static double bau;

    [FixedAddressValueType]
    internal static double _Xbig;

    [FixedAddressValueType]
    internal static _Dconst _Denorm;

    [FixedAddressValueType]
    internal static double bax;

    [FixedAddressValueType]
    internal static _Dconst _Inf;

    [FixedAddressValueType]
    internal static double _Zero;

    [FixedAddressValueType]
    internal static _Dconst _Nan;

    [FixedAddressValueType]
    internal static _Dconst _Rteps;

    [FixedAddressValueType]
    internal static _Dconst _Hugeval;

    [FixedAddressValueType]
    internal static double bbg;

    [FixedAddressValueType]
    internal static double bbi;

    [FixedAddressValueType]
    internal static double bbk;

    [FixedAddressValueType]
    internal static a.ft bbl;

    [FixedAddressValueType]
    internal static uint bbm;

    [FixedAddressValueType]
    internal static double bbp;

    [FixedAddressValueType]
    internal static double bbs;

    [FixedAddressValueType]
    internal static double bbu;

    [FixedAddressValueType]
    internal static double bbw;

    [FixedAddressValueType]
    internal static double bby;

    [FixedAddressValueType]
    internal static double bca;

    [FixedAddressValueType]
    internal static double bcc;

    [FixedAddressValueType]
    internal static double bce;

    [FixedAddressValueType]
    internal static double bcg;

    [FixedAddressValueType]
    internal static double bci;

    [FixedAddressValueType]
    internal static double bck;

    [FixedAddressValueType]
    internal static bool bco;

    [FixedAddressValueType]
    internal static uint bcp;

    [FixedAddressValueType]
    internal static sbyte* bcq;

    [FixedAddressValueType]
    internal static _s__RTTICompleteObjectLocator bdt;

    [FixedAddressValueType]
    internal static _s__RTTICompleteObjectLocator bdu;

    [FixedAddressValueType]
    internal static _s__RTTIClassHierarchyDescriptor bdx;

    [FixedAddressValueType]
    internal static ah bdz;

    [FixedAddressValueType]
    internal static hb beb;

    [FixedAddressValueType]
    internal static hc bec;

    [FixedAddressValueType]
    internal static hd bee;

    [FixedAddressValueType]
    internal static _s__RTTIBaseClassDescriptor2 beg;

    [FixedAddressValueType]
    internal static _s__RTTIBaseClassDescriptor2 bei;

    [FixedAddressValueType]
    internal static _s__RTTIBaseClassDescriptor2 bej;

    [FixedAddressValueType]
    internal static he bel;

    [FixedAddressValueType]
    internal static ah ben;

    [FixedAddressValueType]
    internal static _s__RTTIBaseClassDescriptor2 beo;

    [FixedAddressValueType]
    internal static a.dy bep;

    /// <summary>
    /// Being static, this is a single renderer slot shared by every caller in the app domain. Its
    /// fixed address lets native code refer to it in place rather than through a copy.
    /// </summary>
    [FixedAddressValueType]
    internal static elevasim.Renderer renderer;

    [FixedAddressValueType]
    internal static a.ha bes;

    [FixedAddressValueType]
    internal static _s__RTTICompleteObjectLocator bet;

    [FixedAddressValueType]
    internal static _s__RTTIClassHierarchyDescriptor beu;

    [FixedAddressValueType]
    internal static _s__RTTIClassHierarchyDescriptor bew;

    [FixedAddressValueType]
    internal static a.hg bey;

    [FixedAddressValueType]
    internal static ah bfa;

    [FixedAddressValueType]
    internal static _s__RTTIClassHierarchyDescriptor bfc;

    [FixedAddressValueType]
    internal static _s__RTTICompleteObjectLocator bfd;

    [FixedAddressValueType]
    internal static a.v bff;

    [FixedAddressValueType]
    internal static _s__RTTIClassHierarchyDescriptor bfh;

    [FixedAddressValueType]
    internal static sbyte* bfj;

    [FixedAddressValueType]
    internal static a.el bfl;

    [FixedAddressValueType]
    internal static a.el bfo;

    [FixedAddressValueType]
    internal static a.v bfp;

    [FixedAddressValueType]
    internal static _s__RTTIBaseClassDescriptor2 bfr;

    [FixedAddressValueType]
    internal static du bft;

    [FixedAddressValueType]
    internal static a.el bfw;

    [FixedAddressValueType]
    internal static std.locale.facet* bfy;

    [FixedAddressValueType]
    internal static hj bga;

    [FixedAddressValueType]
    internal static _s__RTTIBaseClassDescriptor2 bgb;

    [FixedAddressValueType]
    internal static a.el bge;

    [FixedAddressValueType]
    internal static a.hl bgg;

    [FixedAddressValueType]
    internal static _s__RTTICompleteObjectLocator bgi;

    /// <summary>
    /// Holds a std.locale.id value in place. Because its address never moves, native code can store
    /// that address or compare against it.
    /// </summary>
    [FixedAddressValueType]
    internal static std.locale.id bgk;

    [FixedAddressValueType]
    internal static hm bgm;

    [FixedAddressValueType]
    internal static std.locale.facet* bgn;

    [FixedAddressValueType]
    internal static std.locale.id bgv;

    [FixedAddressValueType]
    internal static int bgy;

    [FixedAddressValueType]
    internal static ae bks;

    [FixedAddressValueType]
    internal static _s__RTTIBaseClassDescriptor2 bku;

    [FixedAddressValueType]
    internal static a.v bkw;

    [FixedAddressValueType]
    internal static _s__RTTIBaseClassDescriptor2 bkx;

    [FixedAddressValueType]
    internal static _s__RTTIClassHierarchyDescriptor bky;

    [FixedAddressValueType]
    internal static _s__RTTICompleteObjectLocator bkz;

    [FixedAddressValueType]
    internal static uint blc;

    [FixedAddressValueType]
    internal static a.v ble;

    [FixedAddressValueType]
    internal static ah blg;

    [FixedAddressValueType]
    internal static a.v blh;

    [FixedAddressValueType]
    internal static int bli;

    [FixedAddressValueType]
    internal static ah blk;

    [FixedAddressValueType]
    internal static _s__RTTICompleteObjectLocator blm;

    [FixedAddressValueType]
    internal static sbyte* blo;

    [FixedAddressValueType]
    internal static _s__RTTIBaseClassDescriptor2 blq;

    [FixedAddressValueType]
    internal static ah bls;

    [FixedAddressValueType]
    internal static _s__RTTICompleteObjectLocator blu;

    [FixedAddressValueType]
    internal static _s__RTTIClassHierarchyDescriptor blw;

    [FixedAddressValueType]
    internal static int bly;

    [FixedAddressValueType]
    internal static ec bma;

    [FixedAddressValueType]
    internal static _s__RTTIClassHierarchyDescriptor bmd;

    [FixedAddressValueType]
    internal static ai bme;

    [FixedAddressValueType]
    internal static a.v bmp;

    [FixedAddressValueType]
    internal static a.el bmq;

    [FixedAddressValueType]
    internal static tj bmr;

    [FixedAddressValueType]
    internal static ai bms;

    [FixedAddressValueType]
    internal static _s__RTTICompleteObjectLocator bmt;

    [FixedAddressValueType]
    internal static _s__RTTIBaseClassDescriptor2 bmu;

    [FixedAddressValueType]
    internal static _s__RTTICompleteObjectLocator bmw;

    [FixedAddressValueType]
    internal static tj bmy;

    [FixedAddressValueType]
    internal static _s__RTTIClassHierarchyDescriptor bmz;

    [FixedAddressValueType]
    internal static a.dz bna;

    [FixedAddressValueType]
    internal static _s__RTTIClassHierarchyDescriptor bnb;

    [FixedAddressValueType]
    internal static dt bnc;

    [FixedAddressValueType]
    internal static std.locale.id bng;

    [FixedAddressValueType]
    internal static _s__RTTIClassHierarchyDescriptor bni;

    [FixedAddressValueType]
    internal static _s__RTTICompleteObjectLocator bnj;

    [FixedAddressValueType]
    internal static a.el bnk;

    [FixedAddressValueType]
    internal static _s__RTTIBaseClassDescriptor2 bnn;

    [FixedAddressValueType]
    internal static int bno;

    [FixedAddressValueType]
    internal static sbyte* bnq;

    [FixedAddressValueType]
    internal static a.v bnt;

    [FixedAddressValueType]
    internal static _s__RTTIBaseClassDescriptor2 bnw;

    [FixedAddressValueType]
    internal static hb boa;

    [FixedAddressValueType]
    internal static ef boc;

    [FixedAddressValueType]
    internal static int boe;

    [FixedAddressValueType]
    internal static int bof;

    [FixedAddressValueType]
    internal static uint boh;

    [FixedAddressValueType]
    internal static hb boi;

    [FixedAddressValueType]
    internal static _s__RTTIBaseClassDescriptor2 bok;

    [FixedAddressValueType]
    internal static ah bom;

    [FixedAddressValueType]
    internal static std.locale.facet* bor;

    [FixedAddressValueType]
    internal static _s__RTTIClassHierarchyDescriptor bot;

    [FixedAddressValueType]
    internal static _s__RTTICompleteObjectLocator bov;

    [FixedAddressValueType]
    internal static std.mn box;

    [FixedAddressValueType]
    internal static a.dy boz;

    /// <summary>
    /// A plain int that starts at zero. Any other starting value has to be written at run time,
    /// because no initializer is declared.
    /// </summary>
    [FixedAddressValueType]
    internal static int fileBufInitialState;

    [FixedAddressValueType]
    internal static he bpl;

    [FixedAddressValueType]
    internal static _s__RTTIClassHierarchyDescriptor bpn;

    [FixedAddressValueType]
    internal static _s__RTTICompleteObjectLocator bpo;

    [FixedAddressValueType]
    internal static ah bpq;

    [FixedAddressValueType]
    internal static int bps;

    [FixedAddressValueType]
    internal static sbyte* bpu;

    [FixedAddressValueType]
    internal static int bpx;

    [FixedAddressValueType]
    internal static std.locale.facet* bpz;

    [FixedAddressValueType]
    internal static a.ub bqb;

    [FixedAddressValueType]
    internal static _s__RTTIBaseClassDescriptor2 bqd;

    [FixedAddressValueType]
    internal static std.locale.id bqf;

    [FixedAddressValueType]
    internal static int bqr;

    [FixedAddressValueType]
    internal static sbyte* bqt;

    /// <summary>
    /// Paired by name with tickBalance, just as halfSpeedGuard is paired with halfSpeed. Each guard
    /// is a uint beside a value of its own type, and all four start at zero when the type loads.
    /// </summary>
    [FixedAddressValueType]
    internal static uint tickBalanceGuard;

    [FixedAddressValueType]
    internal static int bqw;

    /// <summary>
    /// Signed, so the value can drop below zero. In unchecked arithmetic it wraps from int.MaxValue
    /// (2147483647) to int.MinValue on overflow.
    /// </summary>
    [FixedAddressValueType]
    internal static int tickBalance;

    [FixedAddressValueType]
    internal static uint halfSpeedGuard;

    /// <summary>
    /// A double that starts at 0.0. Dividing by it before it is set gives infinity or NaN rather
    /// than an exception, as floating-point division by zero does in C#.
    /// </summary>
    [FixedAddressValueType]
    internal static double halfSpeed;

    [FixedAddressValueType]
    internal static int brb;

    [FixedAddressValueType]
    internal static sbyte* brd;

    [FixedAddressValueType]
    internal static int brf;

    [FixedAddressValueType]
    internal static double brh;

    [FixedAddressValueType]
    internal static double brj;

    [FixedAddressValueType]
    internal static int brk;

    [FixedAddressValueType]
    internal static sbyte* brm;

    [FixedAddressValueType]
    internal static int brp;

    /// <summary>
    /// Releases the numbered C runtime lock. It must follow a _lock call with the same number on
    /// the same thread. The ReliabilityContract allows it to run inside a constrained execution
    /// region, such as a prepared finally block.
    /// </summary>
    [DllImport("MSVCR80.dll", CallingConvention = CallingConvention.Cdecl)]
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void _unlock(int _File);

    /// <summary>
    /// Blocks until the numbered C runtime lock is free, then holds it. Each _lock needs exactly
    /// one matching _unlock with the same number; if the unlock is skipped, other threads asking
    /// for that lock keep waiting.
    /// </summary>
    [DllImport("MSVCR80.dll", CallingConvention = CallingConvention.Cdecl)]
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void _lock(int _File);

    /// <summary>
    /// No CallingConvention is given, so the default Winapi convention applies, which is StdCall on
    /// Windows and matches kernel32. The owning thread may enter again without blocking, but each
    /// entry needs its own LeaveCriticalSection. The section must first have gone through
    /// InitializeCriticalSection.
    /// </summary>
    [DllImport("kernel32.dll")]
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void EnterCriticalSection(_RTL_CRITICAL_SECTION* lpCriticalSection);

    /// <summary>
    /// Call this only on the thread that owns the section. Two entries followed by one leave still
    /// keep other threads out; the entry count must return to zero before another thread gets in.
    /// </summary>
    [DllImport("kernel32.dll")]
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void LeaveCriticalSection(_RTL_CRITICAL_SECTION* lpCriticalSection);

    /// <summary>
    /// Drops one reference to a handle from CreateActCtxW. Each successful create needs one
    /// release, and it comes after the matching DeactivateActCtx.
    /// </summary>
    [DllImport("KERNEL32.dll", SetLastError=true, CallingConvention=CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void ReleaseActCtx(void* p0);

    /// <summary>
    /// Undoes one ActivateActCtx using the cookie that call wrote out. Activations nest, so they
    /// are undone in reverse order, last activated first. A nonzero result means success; on
    /// failure, Marshal.GetLastWin32Error reports why, because SetLastError is set.
    /// </summary>
    [DllImport("KERNEL32.dll", SetLastError=true, CallingConvention=CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    public static extern int DeactivateActCtx(uint p0, uint p1);

    /// <summary>
    /// Returns elapsed clock ticks at CLOCKS_PER_SEC (1000 in this runtime), or -1 when the time is
    /// unavailable. Readings of 1200 and 3700 are 2500 ticks, 2.5 seconds, apart. At 1000 ticks per
    /// second the int result passes int.MaxValue after about 24.8 days.
    /// </summary>
    [DllImport("MSVCR80.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    public static extern int clock();

    /// <summary>
    /// Makes the context active on the calling thread and writes a cookie through the second
    /// argument. That cookie is the only way to deactivate the context later. A nonzero result
    /// means success.
    /// </summary>
    [DllImport("KERNEL32.dll", SetLastError=true, CallingConvention=CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    public static extern int ActivateActCtx(void* p0, uint* p1);

    /// <summary>
    /// Failure returns INVALID_HANDLE_VALUE, the pointer value -1, not null, so a null check alone
    /// misses it. The Win32 error code is then available because SetLastError is set.
    /// </summary>
    [DllImport("KERNEL32.dll", SetLastError=true, CallingConvention=CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void* CreateActCtxW(tagACTCTXW* p0);

    /// <summary>
    /// A null name returns the handle of the executable that started the process. The call adds no
    /// reference to the module, so the handle needs no matching release. It returns null when the
    /// named module is not loaded.
    /// </summary>
    [DllImport("KERNEL32.dll", SetLastError=true, CallingConvention=CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    public static extern HINSTANCE__* GetModuleHandleW(char* p0);

    /// <summary>
    /// The two ThrowModuleLoadException overloads bind to two different exports through EntryPoint.
    /// The C# name can change freely, but the EntryPoint string must equal the export exactly, or
    /// the first call throws EntryPointNotFoundException.
    /// </summary>
    [DllImport("msvcm80.dll", EntryPoint = "?ThrowModuleLoadException@<CrtImplementationDetails>@@YAXP$AAVString@System@@P$AAVException@3@@Z", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void ThrowModuleLoadException(string p0, System.Exception p1);

    [DllImport("msvcm80.dll", EntryPoint = "?ThrowModuleLoadException@<CrtImplementationDetails>@@YAXP$AAVString@System@@@Z", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void ThrowModuleLoadException(string p0);

    [DllImport("msvcm80.dll", EntryPoint = "?DoDllLanguageSupportValidation@<CrtImplementationDetails>@@YAXXZ", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void DoDllLanguageSupportValidation();

    [DllImport("msvcm80.dll", EntryPoint = "?ThrowNestedModuleLoadException@<CrtImplementationDetails>@@YAXP$AAVException@System@@0@Z", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void ThrowNestedModuleLoadException(System.Exception p0, System.Exception p1);

    /// <summary>
    /// The EventHandler is marshaled to native code as a function pointer. That pointer stays
    /// callable only while the delegate is still reachable from managed code, so the caller must
    /// keep a reference to it for as long as native code may call it.
    /// </summary>
    [DllImport("msvcm80.dll", EntryPoint = "?RegisterModuleUninitializer@<CrtImplementationDetails>@@YAXP$AAVEventHandler@System@@@Z", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void RegisterModuleUninitializer(System.EventHandler p0);

    /// <summary>
    /// The @ prefix lets the C# keyword new serve as the method name, and the size is in bytes as a
    /// uint. Memory from here goes back only through delete, and malloc or calloc memory goes back
    /// only through free; mixing the two pairs is undefined.
    /// </summary>
    [DllImport("MSVCR80.dll", EntryPoint = "??2@YAPAXI@Z", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void* @new(uint p0);

    /// <summary>
    /// Passing null does nothing, under the C++ rules for operator delete, so callers need no null
    /// check before releasing.
    /// </summary>
    [DllImport("MSVCR80.dll", EntryPoint = "??3@YAXPAX@Z", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void delete(void* p0);

    /// <summary>
    /// free(null) does nothing. Freeing the same pointer twice, or a pointer that malloc or calloc
    /// did not return, corrupts the heap.
    /// </summary>
    [DllImport("MSVCR80.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void free(void* p0);

    /// <summary>
    /// Ends the process through the installed terminate handler and does not return to the caller,
    /// so no code after the call runs.
    /// </summary>
    [DllImport("MSVCR80.dll", EntryPoint = "?terminate@@YAXXZ", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void terminate();

    /// <summary>
    /// Compares byte by byte as unsigned char until a difference or a terminator is reached. Only
    /// the sign of the result means anything: "abc" against "abd" stops at the third byte and gives
    /// a negative value, and equal strings give zero.
    /// </summary>
    [DllImport("MSVCR80.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    public static extern int strcmp(sbyte* p0, sbyte* p1);

    /// <summary>
    /// The size counts the terminator, so copying "abcd" needs 5 bytes. With a size of 4 the call
    /// fails: the destination's first byte is set to zero, the invalid-parameter handler runs, and
    /// if that handler returns, the result is ERANGE instead of zero.
    /// </summary>
    [DllImport("MSVCR80.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    public static extern int strcpy_s(sbyte* p0, uint p1, sbyte* p2);

    [DllImport("MSVCR80.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void* __unDNameHelper(sbyte* p0, sbyte* p1, int p2, ushort p3);

    /// <summary>
    /// Counts bytes before the first zero byte, so "abc" gives 3. The result leaves out the
    /// terminator, which a copy buffer needs on top. Input with no terminator makes it read past
    /// the buffer.
    /// </summary>
    [DllImport("MSVCR80.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    public static extern uint strlen(sbyte* p0);

    /// <summary>
    /// Returns null when memory runs out; no exception is thrown. The block is not zeroed; calloc
    /// is the import that returns zeroed memory.
    /// </summary>
    [DllImport("MSVCR80.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void* malloc(uint p0);

    /// <summary>
    /// Reports an invalid parameter and ends the process, so control does not come back to the
    /// caller.
    /// </summary>
    [DllImport("MSVCR80.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void _invoke_watson(char* p0, char* p1, char* p2, uint p3, uint p4);

    /// <summary>
    /// Raises p0 as a C++ exception described by p1 and does not return normally. Unlike the other
    /// MSVCR80 imports it is declared StdCall, and that convention must match the export or the
    /// stack is left unbalanced. The _s__ThrowInfo fields above have the type p1 expects.
    /// </summary>
    [DllImport("MSVCR80.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void _CxxThrowException(void* p0, _s__ThrowInfo* p1);

    /// <summary>
    /// Calls the installed new handler for an allocation of p0 bytes. A nonzero result means a
    /// handler ran and the allocation can be tried again. Zero means no handler is installed or the
    /// handler failed.
    /// </summary>
    [DllImport("MSVCR80.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    public static extern int _callnewh(uint p0);

    [DllImport("MSVCR80.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void* __AdjustPointer(void* p0, PMD* p1);

    [DllImport("MSVCR80.dll", EntryPoint = "?_inconsistency@@YAXXZ", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void _inconsistency();

    [DllImport("MSVCR80.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    public static extern int _IsExceptionObjectToBeDestroyed(void* p0);

    [DllImport("MSVCR80.dll", EntryPoint = "?_ValidateRead@@YAHPBXI@Z", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    public static extern int _ValidateRead(void* p0, uint p1);

    /// <summary>
    /// Returns the runtime data block of the calling thread only; each thread gets a different
    /// block.
    /// </summary>
    [DllImport("MSVCR80.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    public static extern _tiddata* _getptd();

    /// <summary>
    /// Its result is the same FrameInfo* type that _FindAndUnlinkFrame accepts.
    /// </summary>
    [DllImport("MSVCR80.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    public static extern FrameInfo* _CreateFrameInfo(FrameInfo* p0, void* p1);

    [DllImport("MSVCR80.dll", EntryPoint = "?_ValidateWrite@@YAHPAXI@Z", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    public static extern int _ValidateWrite(void* p0, uint p1);

    [DllImport("MSVCR80.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void _FindAndUnlinkFrame(FrameInfo* p0);

    /// <summary>
    /// Copies p2 bytes correctly even when the two ranges overlap, as if through a temporary
    /// buffer, and returns p0.
    /// </summary>
    [DllImport("MSVCR80.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void* memmove(void* p0, void* p1, uint p2);

    [DllImport("MSVCR80.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    public static extern int __FrameUnwindFilter(_EXCEPTION_POINTERS* p0);

    [DllImport("MSVCR80.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    public static extern uint* ___lc_handle_func();

    [DllImport("MSVCR80.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    public static extern uint ___lc_codepage_func();

    [DllImport("MSVCR80.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    public static extern ushort* __pctype_func();

    /// <summary>
    /// The argument must be -1 (EOF) or a value from 0 to 255. A negative sbyte such as -20 has to
    /// go through byte first, which gives 236. Any nonzero result means true, and it need not be 1,
    /// so compare the result with zero.
    /// </summary>
    [DllImport("MSVCR80.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    public static extern int isupper(int p0);

    /// <summary>
    /// Allocates p0 elements of p1 bytes each, all zeroed: calloc(10, 4) gives 40 zero bytes. It
    /// returns null if the product overflows or memory runs out, and the block goes back through
    /// free.
    /// </summary>
    [DllImport("MSVCR80.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void* calloc(uint p0, uint p1);

    [DllImport("MSVCR80.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    public static extern int __crtLCMapStringA(localeinfo_struct* p0, uint p1, uint p2, sbyte* p3, int p4, sbyte* p5, int p6, int p7, int p8);

    /// <summary>
    /// Overlapping source and destination give undefined results. Moving bytes within one buffer,
    /// for example shifting 10 bytes right by 2, needs memmove instead.
    /// </summary>
    [DllImport("MSVCR80.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void* memcpy(void* p0, void* p1, uint p2);

    /// <summary>
    /// Takes the same argument range as isupper. The answer depends on the current locale, so the
    /// same character can classify differently after a locale change.
    /// </summary>
    [DllImport("MSVCR80.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    public static extern int islower(int p0);

    [DllImport("MSVCR80.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    public static extern int __crtGetStringTypeW(localeinfo_struct* p0, uint p1, char* p2, int p3, ushort* p4, int p5, int p6);

    [DllImport("MSVCR80.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    public static extern int __crtLCMapStringW(localeinfo_struct* p0, uint p1, uint p2, char* p3, int p4, char* p5, int p6, int p7);

    /// <summary>
    /// Checks the count against the destination size before copying. With a destination size of 8
    /// and a count of 10, it zeroes the destination, runs the invalid-parameter handler and returns
    /// a nonzero error. Zero means success.
    /// </summary>
    [DllImport("MSVCR80.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    public static extern int memcpy_s(void* p0, uint p1, void* p2, uint p3);

    /// <summary>
    /// Invokes the runtime's invalid-parameter handler without location details. With the default
    /// handler, the process ends.
    /// </summary>
    [DllImport("MSVCR80.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void _invalid_parameter_noinfo();

    /// <summary>
    /// Converts one multibyte character from at most p2 bytes of p1 into *p0, using p3 as the shift
    /// state carried between calls. As with mbrtowc, the result is the number of bytes consumed, 0
    /// for a null character, -1 for an invalid sequence, or -2 when p2 bytes end mid-character.
    /// </summary>
    [DllImport("msvcm80.dll", EntryPoint = "?_Mbrtowc@@YAHPA_WPBDIPAHPBU_Cvtvec@@@Z", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    public static extern int _Mbrtowc(char* p0, sbyte* p1, uint p2, int* p3, _Cvtvec* p4);

    /// <summary>
    /// The wide character is marshaled as U2, a 16-bit value matching the native wchar_t. The
    /// result is the number of bytes written to p0, or -1 when the character has no encoding.
    /// </summary>
    [DllImport("msvcm80.dll", EntryPoint = "?_Wcrtomb@@YAHPAD_WPAHPBU_Cvtvec@@@Z", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    public static extern int _Wcrtomb(sbyte* p0, [MarshalAs(UnmanagedType.U2)] char p1, int* p2, _Cvtvec* p3);

    [DllImport("msvcm80.dll", EntryPoint = "?_Ios_base_dtor@ios_base@std@@CAXPAV12@@Z", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void _Ios_base_dtor(std.ios_base* p0);

    /// <summary>
    /// Returns the address of an int inside the library, not its value. Each read through the
    /// pointer sees the library's current value, and a write changes it for every user of that
    /// library in the process.
    /// </summary>
    [DllImport("msvcm80.dll", EntryPoint = "?_Index_func@ios_base@std@@CAAAHXZ", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    public static extern int* _Index_func();

    /// <summary>
    /// The bool* points at a one-byte value, which matches C#'s one-byte bool, so it can be read
    /// directly without marshaling.
    /// </summary>
    [DllImport("msvcm80.dll", EntryPoint = "?_Sync_func@ios_base@std@@CAAA_NXZ", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    public static extern bool* _Sync_func();

    [DllImport("msvcm80.dll", EntryPoint = "?_Init_cnt_func@Init@ios_base@std@@CAAAHXZ", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    public static extern int* _Init_cnt_func();

    [DllImport("msvcm80.dll", EntryPoint = "?_Id_cnt_func@id@locale@std@@CAAAHXZ", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    public static extern int* _Id_cnt_func();

    /// <summary>
    /// Run this once for each object built by _Locimp_ctor. Running it twice on the same pointer
    /// destroys the same object twice.
    /// </summary>
    [DllImport("msvcm80.dll", EntryPoint = "?_Locimp_dtor@_Locimp@locale@std@@CAXPAV123@@Z", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void _Locimp_dtor(std.locale._Locimp* p0);

    /// <summary>
    /// Builds p0 in caller-provided storage as a copy of p1, so p0 must point at memory large
    /// enough for the object. Its counterpart is _Locimp_dtor on the same pointer.
    /// </summary>
    [DllImport("msvcm80.dll", EntryPoint = "?_Locimp_ctor@_Locimp@locale@std@@CAXPAV123@ABV123@@Z", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void _Locimp_ctor(std.locale._Locimp* p0, std.locale._Locimp* p1);

    /// <summary>
    /// Returns the address of a pointer slot, not the pointer itself. One dereference gives the
    /// current _Locimp*, and writing through the result replaces the pointer the library reads.
    /// </summary>
    [DllImport("msvcm80.dll", EntryPoint = "?_Clocptr_func@_Locimp@locale@std@@CAAAPAV123@XZ", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    public static extern std.locale._Locimp** _Clocptr_func();

    /// <summary>
    /// The result points at an object inside msvcm80.dll, so treat it as borrowed and never pass it
    /// to delete or free. Its type matches the std.Istream* field aiy.
    /// </summary>
    [DllImport("msvcm80.dll", EntryPoint = "?_Cin_func@std@@YAAAV?$basic_istream@DU?$char_traits@D@std@@@1@XZ", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    public static extern std.Istream* _Cin_func();

    [DllImport("msvcm80.dll", EntryPoint = "?_Wclog_func@std@@YAAAV?$basic_ostream@_WU?$char_traits@_W@std@@@1@XZ", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    public static extern std.Wostream* _Wclog_func();

    /// <summary>
    /// The _Id_func imports differ only in their C# suffix and their EntryPoint. The suffix is just
    /// a C# name, so the EntryPoint string alone decides which id comes back.
    /// </summary>
    [DllImport("msvcm80.dll", EntryPoint = "?_Id_func@?$codecvt@_WDH@std@@SAAAVid@locale@2@XZ", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    public static extern std.locale.id* _Id_func_codecvt_wchar_t();

    /// <summary>
    /// Each _Lockit_ctor call must be paired with a _Lockit_dtor call that has the same argument,
    /// on the same thread.
    /// </summary>
    [DllImport("msvcm80.dll", EntryPoint = "?_Lockit_ctor@_Lockit@std@@SAXH@Z", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void _Lockit_ctor(int p0);

    [DllImport("msvcm80.dll", EntryPoint = "?_Lockit_dtor@_Lockit@std@@SAXH@Z", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void _Lockit_dtor(int p0);

    [DllImport("msvcm80.dll", EntryPoint = "?_BADOFF_func@std@@YAABJXZ", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    public static extern int* _BADOFF_func();

    [DllImport("msvcm80.dll", EntryPoint = "?_Wcerr_func@std@@YAAAV?$basic_ostream@_WU?$char_traits@_W@std@@@1@XZ", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    public static extern std.Wostream* _Wcerr_func();

    [DllImport("msvcm80.dll", EntryPoint = "?_Id_func@?$ctype@G@std@@SAAAVid@locale@2@XZ", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    public static extern std.locale.id* _Id_func_ctype_ushort();

    /// <summary>
    /// Its return type matches the std.Ostream* fields aab, ajn and ary, so a result can be stored
    /// in any of them.
    /// </summary>
    [DllImport("msvcm80.dll", EntryPoint = "?_Cout_func@std@@YAAAV?$basic_ostream@DU?$char_traits@D@std@@@1@XZ", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    public static extern std.Ostream* _Cout_func();

    [DllImport("msvcm80.dll", EntryPoint = "?_Id_func@?$ctype@_W@std@@SAAAVid@locale@2@XZ", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    public static extern std.locale.id* _Id_func_ctype_wchar_t();

    /// <summary>
    /// Returns a pointer to a 64-bit value held by the library. This matches the long* type of the
    /// agu field.
    /// </summary>
    [DllImport("msvcm80.dll", EntryPoint = "?_Fpz_func@std@@YAAA_JXZ", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    public static extern long* _Fpz_func();

    [DllImport("msvcm80.dll", EntryPoint = "?_Clog_func@std@@YAAAV?$basic_ostream@DU?$char_traits@D@std@@@1@XZ", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    public static extern std.Ostream* _Clog_func();

    [DllImport("msvcm80.dll", EntryPoint = "?_Id_func@?$codecvt@GDH@std@@SAAAVid@locale@2@XZ", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    public static extern std.locale.id* _Id_func_codecvt_ushort();

    [DllImport("msvcm80.dll", EntryPoint = "?_Cerr_func@std@@YAAAV?$basic_ostream@DU?$char_traits@D@std@@@1@XZ", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    public static extern std.Ostream* _Cerr_func();

    /// <summary>
    /// Its return type matches the std.Wistream* field afp.
    /// </summary>
    [DllImport("msvcm80.dll", EntryPoint = "?_Wcin_func@std@@YAAAV?$basic_istream@_WU?$char_traits@_W@std@@@1@XZ", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    public static extern std.Wistream* _Wcin_func();

    [DllImport("msvcm80.dll", EntryPoint = "?_Id_func@?$ctype@D@std@@SAAAVid@locale@2@XZ", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    public static extern std.locale.id* _Id_func_ctype_char();

    /// <summary>
    /// Its return type matches the std.Wostream* fields aeh, asy and aus.
    /// </summary>
    [DllImport("msvcm80.dll", EntryPoint = "?_Wcout_func@std@@YAAAV?$basic_ostream@_WU?$char_traits@_W@std@@@1@XZ", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    public static extern std.Wostream* _Wcout_func();

    /// <summary>
    /// Works like memmove but first checks the count against the destination size p1. A count
    /// larger than p1 fails with a nonzero result instead of writing past the buffer.
    /// </summary>
    [DllImport("MSVCR80.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    public static extern int memmove_s(void* p0, uint p1, void* p2, uint p3);

    /// <summary>
    /// Returns 0 on success and EOF (-1) on failure. Either way the stream pointer is finished and
    /// must not be passed to another stdio call.
    /// </summary>
    [DllImport("MSVCR80.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    public static extern int fclose(_iobuf* p0);

    /// <summary>
    /// Origin 0 counts from the start, 1 from the current position and 2 from the end, so fseek(f,
    /// -4, 2) lands 4 bytes before the end. The offset is an int, so it reaches at most 2147483647
    /// bytes from the origin. Returns 0 on success.
    /// </summary>
    [DllImport("MSVCR80.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    public static extern int fseek(_iobuf* p0, int p1, int p2);

    /// <summary>
    /// Writes the platform identifier through p0 and returns 0. A null p0 makes it fail with a
    /// nonzero error.
    /// </summary>
    [DllImport("MSVCR80.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    public static extern int _get_osplatform(uint* p0);

    /// <summary>
    /// The first argument receives the count of wide characters written, including the terminator,
    /// so converting "abc" reports 4. The destination size p2 counts wide characters, not bytes. A
    /// result of zero means success.
    /// </summary>
    [DllImport("MSVCR80.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    public static extern int mbstowcs_s(uint* p0, char* p1, uint p2, sbyte* p3, uint p4);

    /// <summary>
    /// Works like mbstowcs_s in the other direction, with the destination size p2 in bytes. A wide
    /// character that has no form in the current code page makes it fail with a nonzero result.
    /// </summary>
    [DllImport("MSVCR80.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    public static extern int wcstombs_s(uint* p0, sbyte* p1, uint p2, char* p3, uint p4);

    /// <summary>
    /// Takes a wide-character path and mode, plus a share flag p2 that limits how other opens of
    /// the same file may use it. Returns null on failure, and the reason is in errno through
    /// _errno, not in the Win32 last error.
    /// </summary>
    [DllImport("MSVCR80.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    public static extern _iobuf* _wfsopen(char* p0, char* p1, int p2);

    /// <summary>
    /// The narrow-character twin of _wfsopen. Each non-null result must reach fclose exactly once.
    /// </summary>
    [DllImport("MSVCR80.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    public static extern _iobuf* _fsopen(sbyte* p0, sbyte* p1, int p2);

    /// <summary>
    /// Returns the calling thread's errno slot; each thread has its own. Read it right after the
    /// failing call, because later runtime calls may overwrite it. SetLastError on these CRT
    /// imports captures the Win32 code, which is a separate value.
    /// </summary>
    [DllImport("MSVCR80.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    public static extern int* _errno();

    /// <summary>
    /// Besides the space character, it reports tab, newline, vertical tab, form feed and carriage
    /// return as whitespace in the C locale. In other locales the result follows the current
    /// locale.
    /// </summary>
    [DllImport("MSVCR80.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    public static extern int isspace(int p0);

    /// <summary>
    /// Characters with no lowercase form come back unchanged: 'A' (65) becomes 'a' (97), while '7'
    /// stays 55. Like the classification functions, it takes EOF or a value from 0 to 255.
    /// </summary>
    [DllImport("MSVCR80.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    public static extern int tolower(int p0);

    /// <summary>
    /// Searches p2 bytes for p1 converted to unsigned char, so passing 321 looks for byte 65.
    /// Returns a pointer to the first match, or null if there is none. It does not stop at a zero
    /// byte.
    /// </summary>
    [DllImport("MSVCR80.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void* memchr(void* p0, int p1, uint p2);

    /// <summary>
    /// p1 receives the address just past the parsed text, so "3.5kg" gives 3.5 with p1 at 'k'. When
    /// nothing parses, it returns 0 and sets p1 to the start, which tells failure apart from a real
    /// zero. On overflow it returns plus or minus HUGE_VAL and sets errno to ERANGE.
    /// </summary>
    [DllImport("MSVCR80.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    public static extern double strtod(sbyte* p0, sbyte** p1);

    /// <summary>
    /// Call this only after every thread has left the section and none will enter again. After
    /// deletion, the section needs InitializeCriticalSection before any further use.
    /// </summary>
    [DllImport("KERNEL32.dll", SetLastError=true, CallingConvention=CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void DeleteCriticalSection(_RTL_CRITICAL_SECTION* p0);

    /// <summary>
    /// Atomically stores p1 at p0 and returns the previous value, with a full memory barrier. If
    /// *p0 is 0 and two threads each exchange in 1, one gets 0 back and the other gets 1, so
    /// exactly one thread sees the old state.
    /// </summary>
    [DllImport("KERNEL32.dll", SetLastError=true, CallingConvention=CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    public static extern int InterlockedExchange(int* p0, int p1);

    /// <summary>
    /// The argument is in milliseconds. Sleep(0) gives up the rest of the time slice to a ready
    /// thread and returns at once if none is waiting. Longer waits are rounded to the resolution of
    /// the system timer.
    /// </summary>
    [DllImport("KERNEL32.dll", SetLastError=true, CallingConvention=CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void Sleep(uint p0);

    /// <summary>
    /// A critical section must not be moved or copied between this call and DeleteCriticalSection,
    /// so it needs storage that stays at one address. Initializing the same section twice without
    /// deleting it in between is undefined.
    /// </summary>
    [DllImport("KERNEL32.dll", SetLastError=true, CallingConvention=CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void InitializeCriticalSection(_RTL_CRITICAL_SECTION* p0);

    /// <summary>
    /// Returns nonzero only for '0' through '9' (48 to 57): '5' (53) gives nonzero and 'a' (97)
    /// gives zero.
    /// </summary>
    [DllImport("MSVCR80.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    public static extern int isdigit(int p0);

    /// <summary>
    /// The returned structure lives in runtime-owned storage that a later localeconv call or locale
    /// change may overwrite. Copy what is needed right away, and never free it.
    /// </summary>
    [DllImport("MSVCR80.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    public static extern lconv* localeconv();

    /// <summary>
    /// Returns nonzero when the character is a digit or a letter, so '7' and 'q' qualify and '_'
    /// does not.
    /// </summary>
    [DllImport("MSVCR80.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    public static extern int isalnum(int p0);

    /// <summary>
    /// Returns the length of the leading run of p0 that contains no byte from p1. strcspn("abc,d",
    /// ",") checks a, b and c, reaches the comma and returns 3. With no match it returns the full
    /// length.
    /// </summary>
    [DllImport("MSVCR80.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    public static extern uint strcspn(sbyte* p0, sbyte* p1);

    /// <summary>
    /// p1 is the buffer size and p2 the most characters to write; passing _TRUNCATE (uint.MaxValue)
    /// writes as much as fits. With an 8-byte buffer and _TRUNCATE, formatting "123456789" keeps 7
    /// characters plus the terminator and returns -1 to flag truncation. Otherwise it returns the
    /// number of characters written.
    /// </summary>
    [DllImport("MSVCR80.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    public static extern int _vsnprintf_s(sbyte* p0, uint p1, uint p2, sbyte* p3, System.ArgIterator p4);

    [DllImport("msvcm80.dll", EntryPoint = "?_Addstd@ios_base@std@@SAXPAV12@@Z", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void _Addstd(std.ios_base* p0);

    [DllImport("msvcm80.dll", EntryPoint = "?_Getgloballocale@locale@std@@CAPAV_Locimp@12@XZ", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    public static extern std.locale._Locimp* _Getgloballocale();

    [DllImport("msvcm80.dll", EntryPoint = "?_Init@locale@std@@CAPAV_Locimp@12@XZ", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    public static extern std.locale._Locimp* _Init();

    [DllImport("msvcm80.dll", EntryPoint = "?facet_Register@facet@locale@std@@CAXPAV123@@Z", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void facet_Register(std.locale.facet* p0);

    /// <summary>
    /// The return is marshaled as a single byte because the native function returns a one-byte C++
    /// bool. Default bool marshaling reads four bytes, and the extra bytes could turn false into
    /// true.
    /// </summary>
    [DllImport("msvcm80.dll", EntryPoint = "?_uncaught_exception_m@std@@YA_NXZ", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    public static extern bool _uncaught_exception_m();

    /// <summary>
    /// Constructs the object at p0 in place from the string p1. Each construction needs one
    /// _Locinfo_dtor on the same pointer before that memory is reused.
    /// </summary>
    [DllImport("msvcm80.dll", EntryPoint = "?_Locinfo_ctor@_Locinfo@std@@SAXPAV12@PBD@Z", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void _Locinfo_ctor(std._Locinfo* p0, sbyte* p1);

    [DllImport("msvcm80.dll", EntryPoint = "?_Locinfo_dtor@_Locinfo@std@@SAXPAV12@@Z", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void _Locinfo_dtor(std._Locinfo* p0);

    [DllImport("msvcm80.dll", EntryPoint = "?setw@std@@YA?AU?$_Smanip@H@1@H@Z", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    public static extern std.Smanip* setw(std.Smanip* p0, int p1);

    /// <summary>
    /// Returns the _Cvtvec by value, as a struct copy. _Mbrtowc and _Wcrtomb take a pointer to this
    /// type, so a copy held in a local can be passed to them by address.
    /// </summary>
    [DllImport("msvcm80.dll", EntryPoint = "?_Getcvt@@YA?AU_Cvtvec@@XZ", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    public static extern _Cvtvec _Getcvt();

    /// <summary>
    /// int.MinValue (-2147483648) has no positive int counterpart, so abs cannot return 2147483648
    /// for it. Every other input gives its magnitude.
    /// </summary>
    [DllImport("MSVCR80.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    public static extern int abs(int p0);

    /// <summary>
    /// Returns a value from 0 to 32767 (RAND_MAX in this runtime), and without a prior seed the
    /// sequence is the same on every run. rand() % 10 is slightly uneven: of the 32768 possible
    /// values, 0 to 7 each arise 3277 times and 8 and 9 each arise 3276 times.
    /// </summary>
    [DllImport("MSVCR80.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    public static extern int rand();

    /// <summary>
    /// Compares p2 bytes as unsigned values and stops at the first difference; a count of 0 returns
    /// zero. Only the sign is defined: 0x80 against 0x7F gives a positive result because 128
    /// exceeds 127.
    /// </summary>
    [DllImport("MSVCR80.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    public static extern int memcmp(void* p0, void* p1, uint p2);

    [DllImport("msvcm80.dll", EntryPoint = "?_Makeloc@_Locimp@locale@std@@CAPAV123@ABV_Locinfo@3@HPAV123@PBV23@@Z", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    public static extern std.locale._Locimp* _Makeloc(std._Locinfo* p0, int p1, std.locale._Locimp* p2, std.locale* p3);

    /// <summary>
    /// This overload shares its name with the two-argument _Locinfo_ctor but binds to a different
    /// export. The argument list alone decides which export runs.
    /// </summary>
    [DllImport("msvcm80.dll", EntryPoint = "?_Locinfo_ctor@_Locinfo@std@@SAXPAV12@HPBD@Z", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void _Locinfo_ctor(std._Locinfo* p0, int p1, sbyte* p2);

    /// <summary>
    /// Returns how many whole items of p1 bytes were written, not how many bytes. fwrite(buf, 4,
    /// 10, f) returns 10 when all 40 bytes went out; a smaller count means an error stopped it
    /// partway.
    /// </summary>
    [DllImport("MSVCR80.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    public static extern uint fwrite(void* p0, uint p1, uint p2, _iobuf* p3);

    /// <summary>
    /// Must be called after the stream is opened and before any read, write or seek on it. Returns
    /// 0 on success. A buffer passed in p1 must stay valid for as long as the stream uses it.
    /// </summary>
    [DllImport("MSVCR80.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    public static extern int setvbuf(_iobuf* p0, sbyte* p1, int p2, uint p3);

    /// <summary>
    /// Accepts only a position that fgetpos produced for the same stream; an arbitrary 64-bit
    /// number is not a valid position. Returns 0 on success.
    /// </summary>
    [DllImport("MSVCR80.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    public static extern int fsetpos(_iobuf* p0, long* p1);

    /// <summary>
    /// Returns an int so that EOF (-1) stays distinct from a real byte: a 0xFF byte comes back as
    /// 255. Narrowing the result to sbyte before the EOF check would make that byte look like EOF.
    /// </summary>
    [DllImport("MSVCR80.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    public static extern int fgetc(_iobuf* p0);

    /// <summary>
    /// fflush(null) flushes every output stream at once. Returns 0 on success, or EOF on a write
    /// error.
    /// </summary>
    [DllImport("MSVCR80.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    public static extern int fflush(_iobuf* p0);

    /// <summary>
    /// Writes the current position into the 64-bit slot p1. The stored value is meant only for
    /// handing back to fsetpos on the same stream.
    /// </summary>
    [DllImport("MSVCR80.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    public static extern int fgetpos(_iobuf* p0, long* p1);

    /// <summary>
    /// Only one pushed-back character is guaranteed. Pushing EOF (-1) fails and leaves the stream
    /// as it was, and a successful fseek or fsetpos discards any pushed-back characters.
    /// </summary>
    [DllImport("MSVCR80.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    public static extern int ungetc(int p0, _iobuf* p1);

    /// <summary>
    /// Writes p0 converted to unsigned char, so 321 writes byte 65. Returns that byte, or EOF on
    /// error.
    /// </summary>
    [DllImport("MSVCR80.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    public static extern int fputc(int p0, _iobuf* p1);

    /// <summary>
    /// Reports no errors: "abc" and "0" both give 0.0, and "2.5kg" gives 2.5. Telling bad input
    /// apart from zero needs strtod and its end pointer.
    /// </summary>
    [DllImport("MSVCR80.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    public static extern double atof(sbyte* p0);

    /// <summary>
    /// Parses leading digits after optional whitespace and a sign, stopping at the first other
    /// character: " -42abc" gives -42 and "x" gives 0.
    /// </summary>
    [DllImport("MSVCR80.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    public static extern int atoi(sbyte* p0);

    /// <summary>
    /// The base p2 may be 0 or 2 to 36. Base 0 reads a 0x prefix as hex and a leading 0 as octal,
    /// so "0x1A" gives 26 and "017" gives 15 (1 times 8 plus 7). Out-of-range input clamps to
    /// long.MaxValue or long.MinValue and sets errno to ERANGE.
    /// </summary>
    [DllImport("MSVCR80.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    public static extern long _strtoi64(sbyte* p0, sbyte** p1, int p2);

    /// <summary>
    /// A leading minus sign is accepted, and the result is negated modulo 2 to the 64th. So "-1"
    /// gives 18446744073709551615, which is ulong.MaxValue, with no error.
    /// </summary>
    [DllImport("MSVCR80.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    public static extern ulong _strtoui64(sbyte* p0, sbyte** p1, int p2);

    /// <summary>
    /// A negative argument yields NaN, not an exception.
    /// </summary>
    [DllImport("MSVCR80.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    public static extern double sqrt(double p0);
}
