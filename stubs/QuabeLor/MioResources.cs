// Stand-in for SIGE 3's string library (QuabeLor.Strings): the Portuguese texts that the
// importer and its wizard show, one per name they use.
namespace QuabeLor.Strings
{
    public static class MioResources
    {
        public const string A_carregar_lista_de_servidores = "A carregar lista de servidores";
        public const string A_importar_foto_de = "A importar foto de";
        public const string A_importar_paginas_de_produtos = "A importar páginas de produtos";
        public const string A_importar_produto_ = "A importar produto:";
        public const string A_importar_utilizador_ = "A importar utilizador:";
        public const string Alunos = "Alunos";
        public const string Atencao_ = "Atenção:";
        public const string Compra_de_mercadorias = "Compra de mercadorias";
        public const string Conta_de_caixa_carregamentos_subs_nao_atribuida = "A conta de caixa dos carregamentos subsidiados não está atribuída.";
        public const string CriterioPesquisa_ = "Critério Pesquisa:";
        public const string Custo_das_mercadorias_vendidas = "Custo das mercadorias vendidas";
        public const string Devolucao_de_compras = "Devolução de compras";
        public const string Devolucao_de_vendas_ordinario = "Devolução de vendas - ordinário";
        public const string Devolucao_de_vendas_subsidiadas = "Devolução de vendas - subsidiadas";
        public const string ErroImportarUtilizador = "Erro ao importar o utilizador";
        public const string Erro_ao_ligar_ao_servidor = "Erro ao ligar ao servidor";
        public const string Erro_inesperado_Consulte_log_sistema = "Erro inesperado. Consulte o log do sistema.";
        public const string Erro_na_importacao_ = "Erro na importação:";
        public const string Falta_preencher_os_ciclos_ = "Falta preencher os ciclos.";
        public const string Fechar = "Fechar";
        public const string Fotografias_de_produtos_ = "Fotografias de Produtos:";
        public const string Fotografias_de_utilizadores_ = "Fotografias de Utilizadores:";
        public const string Funcionarios = "Funcionários";
        public const string Importacao = "Importação";
        public const string ImportacaoConcluida = "Importação concluída";
        public const string Importacao_Sige_V2 = "Importação Sige V2";
        public const string Importacao_de_fotos_concluida = "Importação de fotos concluída";
        public const string Importacao_de_produtos_concluida = "Importação de produtos concluída";
        public const string Importacao_de_sige_2 = "Importação do SIGE 2";
        public const string Importacao_de_subsidios_concluida = "Importação de subsídios concluída";
        public const string Importacao_de_turmas_concluida = "Importação de turmas concluída";
        public const string Importacao_de_utilizadores_concluida = "Importação de utilizadores concluída";
        public const string Importacoes = "Importações";
        public const string Importar_alunos = "Importar Alunos";
        public const string Importar_alunos_sem_turma = "Importar Alunos Sem Turma";
        public const string Importar_funcionarios = "Importar Funcionários";
        public const string Importar_operadores = "Importar Operadores";
        public const string Importar_paginas_de_produtos = "Importar Páginas de Produtos";
        public const string Importar_produtos = "Importar Produtos";
        public const string Importar_professores = "Importar Professores";
        public const string Importar_utilizadores = "Importar Utilizadores";
        public const string Importar_utilizadores_sem_cartao = "Importar Utilizadores sem Cartão";
        public const string Importar_visitantes = "Importar Visitantes";
        public const string Inicio_da_importacao = "Início da importação";
        public const string Inicio_da_importacao_de_fotos = "Início da importação de fotos";
        public const string Inicio_da_importacao_de_produtos = "Início da importação de produtos";
        public const string Inicio_da_importacao_de_subsidios = "Início da importação de subsídios";
        public const string Inicio_da_importacao_de_turmas = "Início da importação de turmas";
        public const string Inicio_da_importacao_de_utilizadores = "Início da importação de utilizadores";
        public const string Iva_a_taxa_de = "IVA à taxa de";
        public const string Iva_dedutivel_existencias = "IVA dedutível - existências";
        public const string Iva_liquidado_op_gerais = "IVA liquidado - operações gerais";
        public const string Nao_sera_possivel_importar_saldo_contas_subs = "Não será possível importar o saldo das contas subsidiadas.";
        public const string Opcoes = "Opções";
        public const string Parametro_refeitorio_defeito_nao_configurado = "O parâmetro refeitório por defeito não está configurado.";
        public const string Parametro_regra_acesso_escolar_nao_configurado = "O parâmetro regra de acesso escolar não está configurado.";
        public const string Params_Refeitorio_e_regra_acesso_Nao_estao_configurados = "Os parâmetros refeitório e regra de acesso não estão configurados.";
        public const string Perfil = "Perfil";
        public const string Perfil_Produtos_Normais = "Perfil Produtos Normais";
        public const string Perfil_Produtos_Subsidiados = "Perfil Produtos Subsidiados";
        public const string Produto = "Produto";
        public const string Produtos_de_apoio = "Produtos de Apoio";
        public const string Professores = "Professores";
        public const string QuerContinuar = "Quer continuar?";
        public const string Retornar_refeicoes_dias_seguintes = "Retornar refeições, dias seguintes";
        public const string Se_cont_os_utilizadores_ficam_sem_refeitorio_e_sem_regra_acesso = "Se continuar, os utilizadores ficam sem refeitório e sem regra de acesso.";
        public const string Se_cont_sem_conf_param_utilizadores_ficam_sem_refeitorio = "Se continuar sem configurar o parâmetro, os utilizadores ficam sem refeitório.";
        public const string Se_cont_sem_conf_param_utilizadores_ficam_sem_regra_acesso_atribuida = "Se continuar sem configurar o parâmetro, os utilizadores ficam sem regra de acesso atribuída.";
        public const string ServidorSige = "Servidor SIGE";
        public const string Servidor_da_Bd_sige_v2_ = "Servidor da BD do SIGE V2:";
        public const string Subsidiadas = "Subsidiadas";
        public const string Utilizador = "Utilizador";
        public const string Venda_mercadorias_Subsidiadas = "Venda de mercadorias - subsidiadas";
        public const string Venda_mercadorias_ordinario = "Venda de mercadorias - ordinário";
        public const string Vendas = "Vendas";
        public const string Visitantes = "Visitantes";
        public const string _Apos_processo_importacao_acesso_versao_2_so_feito_por_gestor_credenciado = "- Após o processo de Importação o acesso à versão 2 só poderá ser feito através de um gestor credenciado.";
        public const string _Esta_importacao_so_deve_ser_feita_uma_vez = "- Esta Importação só deve ser feita uma vez.";
    }
}
