/*
 * Stand-in for the NVIDIA sparse BLAS (cuSPARSE), sparse solver (cuSOLVER), deep neural network
 * (cuDNN) and FFT (cuFFT) libraries, for machines without a GPU. Device memory is host memory
 * (see the CUDA stand-in), so device pointers are dereferenced directly.
 * Creating and destroying handles, descriptors and info objects really works (a small struct is
 * allocated and freed, set values are stored and read back by the get calls). The computed entries
 * are cusparseDcsrmv (CSR matrix-vector product) and cusparseDcsrsv_analysis/cusparseDcsrsv_solve
 * (triangular solve). Every other entry returns the library's own "not supported" status.
 */
#include <stdlib.h>
#include <stdint.h>
#include <string.h>

/* ---- sparse BLAS ---- */
enum { SP_OK = 0, SP_NOT_INITIALIZED = 1, SP_ALLOC_FAILED = 2, SP_INVALID_VALUE = 3,
       SP_MATRIX_TYPE_NOT_SUPPORTED = 8, SP_NOT_SUPPORTED = 10 };

typedef struct { int pointerMode; void *stream; } sp_handle;
typedef struct { int type, fill, diag, base; } sp_descr;
typedef struct { int analysed, m, trans; } sp_solve_info;
typedef struct { int unused; } sp_info;

#define SP_CREATE(NAME, TYPE) \
    int NAME(TYPE **p) { if (!p) return SP_INVALID_VALUE; *p = calloc(1, sizeof(TYPE)); return *p ? SP_OK : SP_ALLOC_FAILED; }
#define SP_DESTROY(NAME) int NAME(void *p) { free(p); return SP_OK; }

SP_CREATE(cusparseCreate, sp_handle)
int cusparseDestroy(sp_handle *h) { if (!h) return SP_NOT_INITIALIZED; free(h); return SP_OK; }
int cusparseGetVersion(sp_handle *h, int *version) { if (!h) return SP_NOT_INITIALIZED; *version = 10000; return SP_OK; }
int cusparseSetStream(sp_handle *h, void *stream) { if (!h) return SP_NOT_INITIALIZED; h->stream = stream; return SP_OK; }
int cusparseGetStream(sp_handle *h, void **stream) { if (!h) return SP_NOT_INITIALIZED; *stream = h->stream; return SP_OK; }
int cusparseSetPointerMode(sp_handle *h, int mode)
{
    if (!h) return SP_NOT_INITIALIZED;
    if (mode != 0 && mode != 1) return SP_INVALID_VALUE;
    h->pointerMode = mode;
    return SP_OK;
}
int cusparseGetPointerMode(sp_handle *h, int *mode) { if (!h) return SP_NOT_INITIALIZED; *mode = h->pointerMode; return SP_OK; }

SP_CREATE(cusparseCreateMatDescr, sp_descr)
SP_DESTROY(cusparseDestroyMatDescr)
SP_CREATE(cusparseCreateSolveAnalysisInfo, sp_solve_info)
SP_DESTROY(cusparseDestroySolveAnalysisInfo)
SP_CREATE(cusparseCreateCsrgemm2Info, sp_info)
SP_DESTROY(cusparseDestroyCsrgemm2Info)
SP_CREATE(cusparseCreateColorInfo, sp_info)
SP_DESTROY(cusparseDestroyColorInfo)
SP_CREATE(cusparseCreateHybMat, sp_info)
SP_DESTROY(cusparseDestroyHybMat)
SP_CREATE(cusparseCreatePruneInfo, sp_info)
SP_DESTROY(cusparseDestroyPruneInfo)
SP_CREATE(cusparseCreateCsrsv2Info, sp_info)
SP_DESTROY(cusparseDestroyCsrsv2Info)

/* y = alpha * op(A) * x + beta * y, A is m x n in CSR. */
int cusparseDcsrmv(sp_handle *h, int trans, int m, int n, int nnz, const double *alpha, sp_descr *d,
                   const double *val, const int *rowPtr, const int *colInd, const double *x,
                   const double *beta, double *y)
{
    if (!h) return SP_NOT_INITIALIZED;
    if (m < 0 || n < 0 || nnz < 0 || !d || !alpha || !beta) return SP_INVALID_VALUE;
    if (d->type != 0) return SP_MATRIX_TYPE_NOT_SUPPORTED;
    int b = d->base, outLen = trans == 0 ? m : n;
    if (rowPtr && m > 0 && rowPtr[m] - rowPtr[0] != nnz) return SP_INVALID_VALUE;
    for (int i = 0; i < outLen; i++) y[i] = *beta == 0.0 ? 0.0 : *beta * y[i];
    for (int i = 0; i < m; i++)
        for (int k = rowPtr[i] - b; k < rowPtr[i + 1] - b; k++) {
            int j = colInd[k] - b;
            if (j < 0 || j >= n) return SP_INVALID_VALUE;
            if (trans == 0) y[i] += *alpha * val[k] * x[j];
            else y[j] += *alpha * val[k] * x[i];
        }
    return SP_OK;
}

/* Analysis of a triangular solve: checks the structure and records it in the info object. */
int cusparseDcsrsv_analysis(sp_handle *h, int trans, int m, int nnz, sp_descr *d, const double *val,
                            const int *rowPtr, const int *colInd, sp_solve_info *info)
{
    (void)val; (void)colInd;
    if (!h) return SP_NOT_INITIALIZED;
    if (m < 0 || nnz < 0 || !d || !info) return SP_INVALID_VALUE;
    if (trans != 0) return SP_NOT_SUPPORTED;
    if (m > 0 && rowPtr[m] - rowPtr[0] != nnz) return SP_INVALID_VALUE;
    info->analysed = 1; info->m = m; info->trans = trans;
    return SP_OK;
}

/* Solves op(A) y = alpha x with the triangle of A named by the descriptor's fill mode. */
int cusparseDcsrsv_solve(sp_handle *h, int trans, int m, const double *alpha, sp_descr *d, const double *val,
                         const int *rowPtr, const int *colInd, sp_solve_info *info, const double *x, double *y)
{
    if (!h) return SP_NOT_INITIALIZED;
    if (!d || !info || !alpha || !info->analysed || info->m != m || trans != info->trans) return SP_INVALID_VALUE;
    int b = d->base, lower = d->fill == 0, unit = d->diag == 1;
    for (int s = 0; s < m; s++) {
        int i = lower ? s : m - 1 - s;
        double sum = *alpha * x[i], diag = unit ? 1.0 : 0.0;
        for (int k = rowPtr[i] - b; k < rowPtr[i + 1] - b; k++) {
            int j = colInd[k] - b;
            if (j == i) { if (!unit) diag = val[k]; }
            else if (lower ? j < i : j > i) sum -= val[k] * y[j];
        }
        if (diag == 0.0) return 9; /* zero pivot */
        y[i] = sum / diag;
    }
    return SP_OK;
}

/* ---- sparse solver ---- */
enum { SO_OK = 0, SO_NOT_INITIALIZED = 1, SO_ALLOC_FAILED = 2, SO_INVALID_VALUE = 3, SO_NOT_SUPPORTED = 9 };
typedef struct { int format, diag; double zero, boost; int factAlg, solveAlg, fastMode; } rf_handle;

int cusolverSpCreate(void **h) { if (!h) return SO_INVALID_VALUE; *h = calloc(1, 16); return *h ? SO_OK : SO_ALLOC_FAILED; }
int cusolverSpDestroy(void *h) { if (!h) return SO_NOT_INITIALIZED; free(h); return SO_OK; }
int cusolverRfCreate(rf_handle **h)
{
    if (!h) return SO_INVALID_VALUE;
    *h = calloc(1, sizeof(rf_handle));
    if (!*h) return SO_ALLOC_FAILED;
    (*h)->solveAlg = 1;
    return SO_OK;
}
int cusolverRfDestroy(rf_handle *h) { if (!h) return SO_NOT_INITIALIZED; free(h); return SO_OK; }
int cusolverRfSetMatrixFormat(rf_handle *h, int format, int diag) { if (!h) return SO_NOT_INITIALIZED; h->format = format; h->diag = diag; return SO_OK; }
int cusolverRfGetMatrixFormat(rf_handle *h, int *format, int *diag) { if (!h) return SO_NOT_INITIALIZED; *format = h->format; *diag = h->diag; return SO_OK; }
int cusolverRfSetNumericProperties(rf_handle *h, double zero, double boost) { if (!h) return SO_NOT_INITIALIZED; h->zero = zero; h->boost = boost; return SO_OK; }
int cusolverRfGetNumericProperties(rf_handle *h, double *zero, double *boost) { if (!h) return SO_NOT_INITIALIZED; *zero = h->zero; *boost = h->boost; return SO_OK; }
int cusolverRfSetAlgs(rf_handle *h, int fact, int solve) { if (!h) return SO_NOT_INITIALIZED; h->factAlg = fact; h->solveAlg = solve; return SO_OK; }
int cusolverRfGetAlgs(rf_handle *h, int *fact, int *solve) { if (!h) return SO_NOT_INITIALIZED; *fact = h->factAlg; *solve = h->solveAlg; return SO_OK; }

/* ---- deep neural network library ---- */
enum { DN_OK = 0, DN_NOT_INITIALIZED = 1, DN_ALLOC_FAILED = 2, DN_BAD_PARAM = 3, DN_NOT_SUPPORTED = 9 };
#define DN_MAX_DIMS 8
typedef struct { int mode, nan, dims; int window[DN_MAX_DIMS], pad[DN_MAX_DIMS], stride[DN_MAX_DIMS]; } dn_pooling;
typedef struct { int mode, nan; double coef; } dn_activation;
typedef struct { int unused; } dn_other;

#define DN_CREATE(NAME, TYPE) \
    int NAME(TYPE **p) { if (!p) return DN_BAD_PARAM; *p = calloc(1, sizeof(TYPE)); return *p ? DN_OK : DN_ALLOC_FAILED; }
#define DN_DESTROY(NAME) int NAME(void *p) { free(p); return DN_OK; }

DN_CREATE(cudnnCreate, dn_other)
int cudnnDestroy(void *h) { if (!h) return DN_NOT_INITIALIZED; free(h); return DN_OK; }
DN_CREATE(cudnnCreateTensorDescriptor, dn_other)
DN_DESTROY(cudnnDestroyTensorDescriptor)
DN_CREATE(cudnnCreatePoolingDescriptor, dn_pooling)
DN_DESTROY(cudnnDestroyPoolingDescriptor)
DN_CREATE(cudnnCreateActivationDescriptor, dn_activation)
DN_DESTROY(cudnnDestroyActivationDescriptor)
DN_CREATE(cudnnCreateDropoutDescriptor, dn_other)
DN_DESTROY(cudnnDestroyDropoutDescriptor)

int cudnnSetPooling2dDescriptor(dn_pooling *p, int mode, int nan, int wh, int ww, int vp, int hp, int vs, int hs)
{
    if (!p || wh <= 0 || ww <= 0 || vs <= 0 || hs <= 0 || vp < 0 || hp < 0) return DN_BAD_PARAM;
    p->mode = mode; p->nan = nan; p->dims = 2;
    p->window[0] = wh; p->window[1] = ww; p->pad[0] = vp; p->pad[1] = hp; p->stride[0] = vs; p->stride[1] = hs;
    return DN_OK;
}
int cudnnGetPooling2dDescriptor(const dn_pooling *p, int *mode, int *nan, int *wh, int *ww, int *vp, int *hp, int *vs, int *hs)
{
    if (!p || p->dims != 2) return DN_BAD_PARAM;
    *mode = p->mode; *nan = p->nan; *wh = p->window[0]; *ww = p->window[1];
    *vp = p->pad[0]; *hp = p->pad[1]; *vs = p->stride[0]; *hs = p->stride[1];
    return DN_OK;
}
int cudnnSetPoolingNdDescriptor(dn_pooling *p, int mode, int nan, int dims, const int *w, const int *pad, const int *s)
{
    if (!p || dims < 1 || dims > DN_MAX_DIMS) return DN_BAD_PARAM;
    for (int i = 0; i < dims; i++) if (w[i] <= 0 || s[i] <= 0 || pad[i] < 0) return DN_BAD_PARAM;
    p->mode = mode; p->nan = nan; p->dims = dims;
    memcpy(p->window, w, dims * sizeof(int)); memcpy(p->pad, pad, dims * sizeof(int)); memcpy(p->stride, s, dims * sizeof(int));
    return DN_OK;
}
int cudnnGetPoolingNdDescriptor(const dn_pooling *p, int requested, int *mode, int *nan, int *dims, int *w, int *pad, int *s)
{
    if (!p || requested < 0) return DN_BAD_PARAM;
    *mode = p->mode; *nan = p->nan; *dims = p->dims;
    int n = requested < p->dims ? requested : p->dims;
    memcpy(w, p->window, n * sizeof(int)); memcpy(pad, p->pad, n * sizeof(int)); memcpy(s, p->stride, n * sizeof(int));
    return DN_OK;
}
int cudnnSetActivationDescriptor(dn_activation *a, int mode, int nan, double coef)
{
    if (!a) return DN_BAD_PARAM;
    a->mode = mode; a->nan = nan; a->coef = coef;
    return DN_OK;
}
int cudnnGetActivationDescriptor(const dn_activation *a, int *mode, int *nan, double *coef)
{
    if (!a) return DN_BAD_PARAM;
    *mode = a->mode; *nan = a->nan; *coef = a->coef;
    return DN_OK;
}

/* ---- FFT plans: a plan is an integer id with its stored settings ---- */
enum { FF_OK = 0, FF_INVALID_PLAN = 1, FF_INVALID_VALUE = 4 };
#define FF_MAX_PLANS 64
static struct { int used, autoAllocate; void *workArea, *stream; } ff_plans[FF_MAX_PLANS];
int cufftCreate(int *plan)
{
    if (!plan) return FF_INVALID_VALUE;
    for (int i = 1; i < FF_MAX_PLANS; i++)
        if (!ff_plans[i].used) { memset(&ff_plans[i], 0, sizeof ff_plans[i]); ff_plans[i].used = 1; ff_plans[i].autoAllocate = 1; *plan = i; return FF_OK; }
    return 2; /* alloc failed */
}
#define FF_PLAN_OK(p) ((p) > 0 && (p) < FF_MAX_PLANS && ff_plans[p].used)
int cufftSetWorkArea(int plan, void *area) { if (!FF_PLAN_OK(plan)) return FF_INVALID_PLAN; ff_plans[plan].workArea = area; return FF_OK; }
int cufftSetAutoAllocation(int plan, int a) { if (!FF_PLAN_OK(plan)) return FF_INVALID_PLAN; ff_plans[plan].autoAllocate = a; return FF_OK; }
int cufftSetStream(int plan, void *stream) { if (!FF_PLAN_OK(plan)) return FF_INVALID_PLAN; ff_plans[plan].stream = stream; return FF_OK; }

/* ---- every other entry the program declares: the library's "not supported" status ---- */
#define UNSUPPORTED(NAME, STATUS) int NAME(void) { return STATUS; }
#include "unsupported.h"
