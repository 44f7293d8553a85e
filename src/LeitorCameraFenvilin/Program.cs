using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace LeitorCameraFenvilin
{

    //ESSA CLASSE E UMA LISTA DE PONTO MARCADO NA TELA.
    //QUANDO O USUARIO CLIQUE NA TELA PARA MARCAR O ROSTO AQUI IRA SER ADICIONADO UM ITEM NA LISTA.
    public class ListaPontoMarcado
    {

        private List<PontoMarcado> pontos = new List<PontoMarcado>();

        public int Count()
        {
            return pontos.Count;
        }

        public PontoMarcado Get(int _idx)
        {
            // An index outside 0 to Count() - 1 throws, as the List indexer does.
            return pontos[_idx];
        }

        //AQUI EH ADICIONADO UM NOVO ITEM NA LISTA DE PONTOS MACADOS.
        //QUANDO O USUARIO CLICA NA TELA PARA MARCAR O ROSTO, SEU CLIQUE CRIA UM PONTO MARCADO.
        public void Add(Point _ponto)
        {            
            //AQUI VALIDA SE O CLIQUE REALIZADO PELO USUARIO JA TEM PONTO MAARCADO.
            bool existe = false;
            // The first mark whose area holds the click takes it, so overlapping marks only ever
            // count on the earliest one in the list.
            for (int h = 0; h != pontos.Count; h++)
            {
                //CASO O USUARIO JA TENHA REALIZADO UM PONTO MACADO, ESSA AREA JA FOI DEFINIDA, ENTAO O USUARIO PODE SOMENTE CONFIRMAR SE O ROSTO DESTE PONTO ESTA CORRETO
                if (pontos[h].DentroArea(_ponto))
                {
                    // The entry is replaced with a count one higher, and it keeps the original
                    // point, so repeat clicks never move the area.
                    pontos[h] = new PontoMarcado(pontos[h].Quantidade + 1, pontos[h].Ponto);
                    existe = true;
                    break;
                }
            }
            //ELSE, CRIAR NOVO ITEM.
            if (!existe)
            {
                // Only a click outside every existing area starts a new mark, with a count of 1.
                pontos.Add(new PontoMarcado(1, _ponto));
            }
        }

        //AQUI VAI SER REMOVIDO UM PONTO MARCADO.
        public bool Remove(Point _ponto)
        {
            bool existe = false;
            // Only the first mark whose area holds the click is removed. The method returns false
            // when no area holds it.
            for (int h = 0; h != pontos.Count; h++)
            {
                if (pontos[h].DentroArea(_ponto))
                {
                    pontos.RemoveAt(h);                    
                    existe = true;
                    break;
                }
            }
            return existe;
        }
    }

    //ESSA CLASSE GERAR ALGUNS DADOS PARA MARCAR OS PONTOS, O RETANGULO DE AREA DOS DADOS PARA VALIDAR CLIQUE.
    public class PontoMarcado
    {

        //ESSA PROPRIEDADE INDICA O NUMERO DE QUANTIDADE DE CLIQUE QUE O USUARIO REALIZOU.
        public int Quantidade
        {
            get { return quantidade; }
            set { quantidade = value; }
        }

        public Point Ponto
        {
            get { return ponto; }
            set { ponto = value; }
        }

        public Rectangle Area
        {
            get { return area; }
            set { area = value; }
        }

        public PontoMarcado(int _qtd, Point _ponto)
        {
            quantidade = _qtd;
            ponto = _ponto;
            GerandoArea();
        }


        #region PRIVATE
        private int quantidade;
        private Point ponto;
        private Rectangle area;

        //ESSA FUNCAO GERA A AREA AO REDOR DO PONTO MARCADO.
        private void GerandoArea()
        {
            // Width and Height hold the right and bottom edges here, not sizes, and DentroArea
            // reads them that way. For example, a click at (100, 50) gives X=90, Y=40, Width=110,
            // Height=60.
            area = new Rectangle(ponto.X - 10, ponto.Y - 10, ponto.X + 10, ponto.Y + 10);
        }

        //ESSA FUNCAO VALIDA SE O PONTO FOI DENTRO DA AREA DO PONTO MARCADO.
        public bool DentroArea(Point _ponto)
        {
            // The bounds are strict, so with the area above a hit needs 90 < x < 110 and 40 < y <
            // 60. A click exactly on an edge misses.
            return _ponto.X > area.X && _ponto.Y > area.Y && _ponto.X < area.Width && _ponto.Y < area.Height;
        }
        #endregion
            
    }

    static class Program
    {                
        /// <summary>
        /// Windows Forms needs a single-threaded apartment on the UI thread.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            // This is set before Form1 is created, so the form can read the arguments. Until then
            // it is null.
            Argumentos.Itens = args;
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);                                                
            Application.Run(new Form1());
        }

        
    }

    public static class Argumentos
    {
        public static string[] Itens = null;
    }

    public struct RetornoServidor
    {
        public int status;
        public string retorno;
    }
}
